/*
 * Records a laundry checkout and handles the checkout window's events: insert_shouyikaidan turns
 * each row of the dgv_shouyilist grid into rows of t_shouyi_kaidan and t_quzou_yiwu, adds one
 * t_xiaofei_jilu row for the whole ticket, and then writes the advanced ticket and barcode
 * counters back. The collected amount shishou_jine is shared form state, kept in step by
 * num_xiaofeijine_ValueChanged and ckb_houfu_Click and read by the payment check and every insert.
 * SQL is built by string concatenation, and text values pass through SqlText and numbers through
 * SqlNumber. dayin reads back, by Piaodanhao, the rows that insert_shouyikaidan wrote, so it has
 * nothing to print before that insert runs. It also clears the form before it prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using WFAxiyipujibanshouchiji;
using WFAxiyipujibanshouchiji.DAL;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi : Form
    {
        /// <summary>
        /// Returns "" for null, and otherwise doubles every single quote so the value can sit
        /// inside a '...' SQL literal, for example it's becomes it''s.
        /// </summary>
        private static string SqlText(string value)
        {//转义单引号，防止拼接SQL出错
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Goes through decimal and formats with the invariant culture, so the decimal separator is
        /// always a dot. For example, 12.5 is written as 12.5 even when the current culture uses a
        /// comma. A value that is not numeric makes Convert.ToDecimal throw, and the exception
        /// passes to the caller.
        /// </summary>
        private static string SqlNumber(object value)
        {//转换为数值后再拼接SQL
            return Convert.ToDecimal(value).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Saves one ticket under fukuan_type. If the payment check fails, it sets
        /// Message_InsertData to "error" and returns before any row is written. Otherwise it writes
        /// rows for every grid row, then the summary row, then the counters, in that order.
        /// </summary>
        private void insert_shouyikaidan(string fukuan_type)
        {
            string shifou_songxi = local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi");
            string shanggua_shijian = "";
            // When the setting is "否", the code records the current time as shanggua_shijian and
            // uses the flag "0", whose inserts include the shanggua_shijian column. Any other
            // setting uses "-1", and those inserts leave that column out.
            if (shifou_songxi == "否")
            {
                shanggua_shijian = DateTime.Now.ToString();
                shifou_songxi = "0";
            }
            else
            {
                shifou_songxi = "-1";
            }
            string shouyi_shijian = "";
            shouyi_shijian = DateTime.Now.ToString();
            String kehu_name, kehu_tel;
            string tiaomahao = local_class.p_fieldvalue("select  tiaomahao from t_jibenxinxi ", "t_jibenxinxi", "tiaomahao");
            kehu_name = tb_name.Text.Trim();
            kehu_tel = tb_tel.Text.Trim();
            // Parses the stored barcode counter, which throws if it is not a whole number. The
            // first garment gets this value and each later row gets the next one.
            long max_tiaomahao = long.Parse(tiaomahao);

            String quyu_shijian = this.dt_quyi.Value.ToString();
            // Whichever tab is selected, quyu_shijian ends up as the value from dt_quyi, because
            // the other branches leave it unchanged.
            if (tab_jiezhang.SelectedIndex == 0)
            {
                quyu_shijian = this.dt_quyi.Value.ToString();
            }
            else if (tab_jiezhang.SelectedIndex == 1)
            {

            }
            else if (tab_jiezhang.SelectedIndex == 2)
            {
            }

            decimal XianJinMoney = 0;//现金支付金额
            decimal YinLianMoney = 0;//银联支付金额
            decimal QuanMoney = 0;//券支付金额   
            if (fukuan_type == "现金付款")
            {//付款支付方式为现金付款，取出现金，银联和券的金额，进行核对，看是否与实收金额一致
                // An amount box that fails to parse leaves its amount at 0.
                decimal.TryParse(txtXianJinMoney.Text.Trim(), out XianJinMoney);
                decimal.TryParse(txtYinLianMoney.Text.Trim(), out YinLianMoney);
                decimal.TryParse(txtQuanMoney.Text.Trim(), out QuanMoney);
                if (shishou_jine != XianJinMoney + YinLianMoney + QuanMoney)
                {
                    // Only the coupon amount is filled and it exceeds the collected amount, so the
                    // mismatch is accepted and the amounts are stored as entered.
                    if (XianJinMoney == 0 && YinLianMoney == 0 && XianJinMoney + YinLianMoney + QuanMoney > shishou_jine)
                    {

                    }
                    else if (YinLianMoney == 0 && QuanMoney == 0 && XianJinMoney + YinLianMoney + QuanMoney > shishou_jine)
                    {
                        XianJinMoney = shishou_jine;
                    }
                    else
                    {
                        MessageBox.Show("付款金额不等于实收金额！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Message_InsertData = "error";
                        return;
                    }
                }
            }

            String ShiFouDianneiDaZhe = "否";//是否店内打折
            string huodongfanwei = local_class.p_fieldvalue(@"SELECT huodongzhekou  from t_huodongshezhi 
where now>huodong_kaishishijian and     now<huodong_jiezhishijian", "t_huodongshezhi", "huodongzhekou");
            // The discount flag is "是" only when the activity query returns a non-empty
            // huodongzhekou, which means an activity whose start and end times bracket the current
            // time.
            if (huodongfanwei != null && huodongfanwei != "")
            {
                ShiFouDianneiDaZhe = "是";
            }

            String ShiFouDingJia = "否";
            string ding_jia_value = "";
            // Each grid row becomes one t_shouyi_kaidan row and one t_quzou_yiwu row. All of them
            // share Piaodanhao, the grid total lab_sum as heji_jine and shishou_jine as
            // xiaofei_jine, while each row gets its own barcode.
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                int liudan = 0;
                // The 留单 flag becomes 1 when ckb_liudan is checked. Only the t_shouyi_kaidan
                // inserts store it.
                if (ckb_liudan.Checked)
                    liudan = 1;
                // Resets the flag for each row, so a row is marked "是" only when its own
                // col_dingjia value is not "无".
                ShiFouDingJia = "否";
                if (dgv_shouyilist.Rows[i].Cells["col_dingjia"].ToString() != "")
                {//判断每一行
                    ding_jia_value = dgv_shouyilist.Rows[i].Cells["col_dingjia"].Value.ToString();//获取每一个抬头的单价值
                }
                if (ding_jia_value != "无")
                {
                    ShiFouDingJia = "是";
                }

                if (shifou_songxi == "0")
                {//如果非上挂
                    // Cells 3 to 9 are read by position as name, service, colour, brand,
                    // condition, feature and attachment. Reordering the grid columns would
                    // therefore store values in the wrong fields. bt_add_Click writes into these
                    // same indexes.
                    local_class.p_exen("insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,liudan)values(" + huiyuan_id + ",'" + SqlText(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[4].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[5].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[6].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[7].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[8].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[9].Value.ToString()) + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value) + ",'" + shifou_songxi + @"'," + SqlNumber(lab_sum.Text.Trim()) + @"," + shishou_jine + @",'" + this.Piaodanhao + @"','" + max_tiaomahao + @"','" + System.DateTime.Now.ToString() + @"','" + quyu_shijian + @"','" + shanggua_shijian + @"','" + fukuan_type + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value) + ",'" + Frm_Main.yuangong_name + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString()) + @"','" + Frm_Main.dianming + @"','" + Frm_Main.luming + @"','" + liudan + @"')");
                    if (fukuan_type == "现金付款")
                    {//当支付方式为现金付款的衣物入取走衣物表中
                        // In cash payment the pickup row also stores the cash, card and coupon
                        // split that was checked above. Other payment types insert the same row
                        // without those three columns.
                        local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine,  piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,XianJinMoney,YinLianMoney,QuanMoney,ShiFouDingJia,ShiFouDianneiDaZhe)values(" + huiyuan_id + ",'" + SqlText(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[4].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[5].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[6].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[7].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[8].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[9].Value.ToString()) + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value) + ",'" + shifou_songxi + @"'," + SqlNumber(lab_sum.Text.Trim()) + @"," + shishou_jine + @",'" + this.Piaodanhao + @"','" + max_tiaomahao + @"','" + System.DateTime.Now.ToString() + @"','" + quyu_shijian + @"','" + shanggua_shijian + @"','" + fukuan_type + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value) + ",'" + Frm_Main.yuangong_name + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString()) + @"','" + Frm_Main.dianming + @"','" + Frm_Main.luming + @"','" + SqlText(Kahao) + @"','" + XianJinMoney + @"','" + YinLianMoney + @"','" + QuanMoney + @"','" + ShiFouDingJia + @"','" + ShiFouDianneiDaZhe + @"')");
                    }
                    else
                    {
                        local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,ShiFouDingJia,ShiFouDianneiDaZhe)values(" + huiyuan_id + ",'" + SqlText(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[4].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[5].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[6].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[7].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[8].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[9].Value.ToString()) + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value) + ",'" + shifou_songxi + @"'," + SqlNumber(lab_sum.Text.Trim()) + @"," + shishou_jine + @",'" + this.Piaodanhao + @"','" + max_tiaomahao + @"','" + System.DateTime.Now.ToString() + @"','" + quyu_shijian + @"','" + shanggua_shijian + @"','" + fukuan_type + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value) + ",'" + Frm_Main.yuangong_name + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString()) + @"','" + Frm_Main.dianming + @"','" + Frm_Main.luming + @"','" + SqlText(Kahao) + @"','" + ShiFouDingJia + @"','" + ShiFouDianneiDaZhe + @"')");
                    }

                }
                else
                {
                    // Same inserts as the branch above but without shanggua_shijian, which is only
                    // filled when the flag is "0".
                    local_class.p_exen("insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine,  piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,liudan)values( " + huiyuan_id + ",'" + SqlText(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[4].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[5].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[6].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[7].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[8].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[9].Value.ToString()) + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value) + ",'" + shifou_songxi + @"'," + SqlNumber(lab_sum.Text.Trim()) + @"," + shishou_jine + @",'" + this.Piaodanhao + @"','" + max_tiaomahao + @"','" + System.DateTime.Now.ToString() + @"','" + quyu_shijian + @"','" + fukuan_type + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value) + ",'" + Frm_Main.yuangong_name + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString()) + @"','" + Frm_Main.dianming + @"','" + Frm_Main.luming + @"','" + liudan + @"')");
                    if (fukuan_type == "现金付款")
                    {//当支付方式为现金付款的衣物入取走衣物表中
                        local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine,  piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,XianJinMoney,YinLianMoney,QuanMoney,ShiFouDingJia,ShiFouDianneiDaZhe)values( " + huiyuan_id + ",'" + SqlText(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[4].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[5].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[6].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[7].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[8].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[9].Value.ToString()) + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value) + ",'" + shifou_songxi + @"'," + SqlNumber(lab_sum.Text.Trim()) + @"," + shishou_jine + @",'" + this.Piaodanhao + @"','" + max_tiaomahao + @"','" + System.DateTime.Now.ToString() + @"','" + quyu_shijian + @"','" + fukuan_type + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value) + ",'" + Frm_Main.yuangong_name + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString()) + @"','" + Frm_Main.dianming + @"','" + Frm_Main.luming + @"','" + SqlText(Kahao) + @"','" + XianJinMoney + @"','" + YinLianMoney + @"','" + QuanMoney + @"','" + ShiFouDingJia + @"','" + ShiFouDianneiDaZhe + @"')");
                    }
                    else
                    {
                        local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine,  piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,ShiFouDingJia,ShiFouDianneiDaZhe)values( " + huiyuan_id + ",'" + SqlText(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[4].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[5].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[6].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[7].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[8].Value.ToString()) + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells[9].Value.ToString()) + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value) + ",'" + shifou_songxi + @"'," + SqlNumber(lab_sum.Text.Trim()) + @"," + shishou_jine + @",'" + this.Piaodanhao + @"','" + max_tiaomahao + @"','" + System.DateTime.Now.ToString() + @"','" + quyu_shijian + @"','" + fukuan_type + @"'," + SqlNumber(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value) + ",'" + Frm_Main.yuangong_name + @"','" + SqlText(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString()) + @"','" + Frm_Main.dianming + @"','" + Frm_Main.luming + @"','" + SqlText(Kahao) + @"','" + ShiFouDingJia + @"','" + ShiFouDianneiDaZhe + @"')");
                    }

                }
                // With a stored barcode of 1000 and three rows, the garments get 1000, 1001 and
                // 1002, and 1003 is written back to t_jibenxinxi afterwards.
                max_tiaomahao++;//条码号加1，让每件衣物的条码号加1
            }

            // One summary row per ticket, with the piece count and total copied from the labels as
            // text.
            local_class.p_exen("insert into t_xiaofei_jilu(huiyuan_id,piaodanhao,yiwujianshu,heji_jine,xiaofei_jine,xiaofei_shijian,fukuan_fangshi,shouyinyuan)values(" + huiyuan_id + ",'" + Piaodanhao + @"','" + SqlText(lab_jianshu.Text) + @"','" + SqlText(lab_sum.Text) + @"','" + shishou_jine + @"','" + shouyi_shijian + @"','" + fukuan_type + @"','" + Frm_Main.yuangong_name + @"')");

            // The ticket counter is parsed from piaodan_chushizhi and saved plus one, so 20 is
            // saved as 21. The update has no WHERE clause, so it sets every row of t_piaodanhao.
            double p = double.Parse(piaodan_chushizhi);
            p = p + 1;
            local_class.p_exen("update t_piaodanhao set piaodan_chushizhi=" + p);
            local_class.p_exen("update t_jibenxinxi set tiaomahao=" + max_tiaomahao);
            // Only stored-value card payment calls update_huiyuan, after all rows and counters are
            // written.
            if (fukuan_type == "储值卡付款")
            {
                update_huiyuan();//更新会员金额
            }
            SetMoRenFuwu();
        }
        private void SetMoRenFuwu()
        {
        }
        private void SetDingJia()
        {
        }
        private void GetMoRenFuwu()
        {
        }
        private void update_huiyuan()
        {
        }
        private void bt_esc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void Y_gukexiyi_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        private void bt_duka_Click(object sender, EventArgs e)
        {
        }
        private void tb_kahao_Leave(object sender, EventArgs e)
        {

        }


        private void bt_dushepinka_Click(object sender, EventArgs e)
        {
        }

      


        /// <summary>
        /// Reloads the garment name list whenever the garment tab changes.
        /// </summary>
        private void tab_yiwu_SelectedIndexChanged(object sender, EventArgs e)
        {
            Load_yiwu_name();
        }

       
        /// <summary>
        /// Hides both drop-downs that float over the grid whenever a column is resized.
        /// </summary>
        private void dgv_shouyilist_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            quyu_cbb.Visible = false;
            yijiahao_cbb.Visible = false;
        }
        /// <summary>
        /// Clears the form first, so the inputs are reset even when no copy is printed. Piaodanhao
        /// is not cleared, so the query below still finds the ticket's rows. They are ordered by
        /// barcode, and print_fenshu copies are printed using the two .frx templates. Any failure
        /// while building or printing only shows a message.
        /// </summary>
        private void dayin()
        {
            Contrle_clearText();
            if (print_fenshu == 0)
                return;//不打印直接退出
            DataTable dt = local_class.p_dataset("select * from  v_shouyi_kaidan where piaodanhao='" + Piaodanhao + "' order by tiaomahao", "v_shouyi_kaidan2").Tables[0];
            bool printScale = false;//默认不比例打印，
            try {
                PrintComment printComment = new PrintComment();//打印准备
                List<PrintModal> print_modal = printComment.ShouYi(dt);//打印所需参数
                printComment.FastPrint(print_modal, "ShouYi.frx", "ShouYi76.frx", print_fenshu, printScale);//打印操作
            }
            catch (Exception)
            {
                MessageBox.Show("打印错误，请确保已添加店名等信息！");
            }
        }
        /// <summary>
        /// Resets the customer, card number, grid data, totals and check boxes for the next order.
        /// It does not touch Piaodanhao or the amount controls.
        /// </summary>
        private void Contrle_clearText()
        {
            Kahao = "";
            ds_shouyi.Clear();
            tb_name.Text = "";
            tb_tel.Text = "";
            lab_jianshu.Text = "0";
            lab_sum.Text = "0";
            ckb_houfu.Checked = false;
            ckb_liudan.Checked = false;
            quyu_cbb.Items.Clear();
        }

        /// <summary>
        /// Checking 后付 sets the collected amount to 0 and locks the amount box. Unchecking it
        /// restores yingshou_jine and unlocks the box. Setting num_xiaofeijine.Value raises
        /// num_xiaofeijine_ValueChanged when the value changes, and that also copies the amount
        /// into the cash box.
        /// </summary>
        private void ckb_houfu_Click(object sender, EventArgs e)
        {
            if (ckb_houfu.Checked)//勾选后付为0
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
        /// Enter in the card number box runs the same lookup as the 查询 button.
        /// </summary>
        private void tb_kahao_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tb_kahao_Leave();
            }
        }

        private void tb_kahao_Leave()
        {
           

        }
        /// <summary>
        /// Returns false when p_dataIsNull reports a t_buka row whose yuan_kahao equals the card
        /// number. Otherwise, including when the number has no match, it returns true.
        /// </summary>
        private bool chakan_buka(string kahao)
        {
            if (local_class.p_dataIsNull(@"select  id from t_buka where yuan_kahao='" + SqlText(kahao) + "'") > 0)
            {
                return false;//是补卡，返回会员信息
            }
            else
                return true;
        }
      
        private void dgv_shouyilist_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        /// <summary>
        /// Picks the action from the text of the selected tab. The IC and RF tabs call their
        /// card-read handlers with null arguments, and the 磁卡 tab does nothing. Every other tab
        /// drops the card number, reruns the grid binding handler and puts focus on the name box.
        /// </summary>
        private void tab_jiezhang_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tab_jiezhang.SelectedTab.Text == "ＩＣ结账")
            {
                bt_duka_Click(null, null);
            }
            else if (tab_jiezhang.SelectedTab.Text == "射频卡结账")
            {
                bt_dushepinka_Click(null, null);
            }
            else if (tab_jiezhang.SelectedTab.Text == "磁卡结账")
            {
            }
            else
            {
                Kahao = "";
                dgv_shouyilist_DataBindingComplete(null, null);
                tb_name.Focus();
            }
        }

        /// <summary>
        /// Maps the chosen item to 0, 1 or 2 copies for dayin. Any other item leaves print_fenshu
        /// unchanged.
        /// </summary>
        private void cbbck_dayin_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox c = (ComboBox)sender;
            if (c.SelectedItem.ToString() == "不打印")
            {
                print_fenshu = 0;
            }
            else if (c.SelectedItem.ToString() == "打印一份")
            {
                print_fenshu = 1;
            }
            else if (c.SelectedItem.ToString() == "打印两份")
            {
                print_fenshu = 2;
            }
        }
        private void numck_shishoujine_ValueChanged(object sender, EventArgs e)
        {
        }

        private void numic_shishoujine_ValueChanged(object sender, EventArgs e)
        {
        }

        private void FaDuanXinTongZhi(object dt)
        {

        }
        private void btck_jiezhang_Click(object sender, EventArgs e)
        {
        }
       
        private void btic_jiezhang_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets type, table and field on the Add_shuxing dialog before showing it modally, then
        /// returns its shuxing_name once it closes.
        /// </summary>
        private string Add_shuxing(int type, string tablename, string ziduan)
        {

            Add_shuxing add_Shuxing = new Add_shuxing();
            add_Shuxing.ziduan = ziduan;
            add_Shuxing.table = tablename;
            add_Shuxing.type = type;
            add_Shuxing.ShowDialog();
            String temp = add_Shuxing.shuxing_name;
            return temp;
        }

        /// <summary>
        /// Keeps shishou_jine and the cash box equal to the amount box. By default the cash, card
        /// and coupon amounts therefore add up to the collected amount, and the check in
        /// insert_shouyikaidan passes.
        /// </summary>
        private void num_xiaofeijine_ValueChanged(object sender, EventArgs e)
        {
            shishou_jine = num_xiaofeijine.Value;
            txtXianJinMoney.Text = num_xiaofeijine.Value.ToString();
        }



        /// <summary>
        /// Fills the current grid cell with a value for the attribute named by yiwu_shuxing. It
        /// returns at once, with a message, when the grid has no rows.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            if (!(dgv_shouyilist.Rows.Count > 0))
            {
                local_class.info_message("请先选择衣物！");
                return;//采用return方法退出，不用if方法
            }
            String fuwu_value = "";
            if (yiwu_shuxing == "服务")
            {
                String temp_yanse = "";
                // Joins the text of every button in tableShuXing whose background red component is
                // 128. That text goes in front of the dialog's result, so selected buttons A and B
                // plus a result of C give ABC.
                for (int i = 0; i < tableShuXing.Controls.Count; i++)
                {//检查点击颜色里，被点击的颜色

                    Button btn = this.tableShuXing.Controls[i] as Button;
                    if (btn != null && btn.BackColor.R.ToString() == "128")
                    {
                        temp_yanse += btn.Text;//添加颜色
                    }
                }

                fuwu_value = Add_shuxing(0, "t_fuwuxiangmu", "fuwu_name");
                fuwu_value =temp_yanse+ fuwu_value;
                // The column index given to GetCellFouse is the grid cell that insert_shouyikaidan
                // reads for this attribute: 4 service, 5 colour, 6 brand, 7 condition, 8 feature
                // and 9 attachment.
                this.GetCellFouse(4);//获取服务属性焦点
            }
            else if (yiwu_shuxing == "颜色")
            {
                fuwu_value = Add_shuxing(0, "t_yiwushuxing", "yanse");
                this.GetCellFouse(5);//获取颜色属性
            }
            else if (yiwu_shuxing == "品牌")
            {
                fuwu_value = Add_shuxing(0, "t_yiwushuxing", "pinpai");
                this.GetCellFouse(6);//获取品牌属性
            }
            else if (yiwu_shuxing == "特征")
            {
                fuwu_value = Add_shuxing(0, "t_yiwushuxing", "tezheng");
                this.GetCellFouse(8);//获取特征属性
            }
            
            else if (yiwu_shuxing == "瑕疵")
            {
                String temp_yanse = "";
                for (int i = 0; i < tableShuXing.Controls.Count; i++)
                {//检查点击订价里，被点击的订价

                    Button btn = this.tableShuXing.Controls[i] as Button;
                    if (btn != null && btn.BackColor.R.ToString() == "128")
                    {
                        temp_yanse +=  btn.Text;//添加订价
                    }
                }
                fuwu_value = Add_shuxing(0, "t_yiwushuxing", "zhuangtai"); ;
                fuwu_value =temp_yanse+ fuwu_value;
                this.GetCellFouse(7);//获取瑕疵属性
            }
            else if (yiwu_shuxing == "附件")
            {
                String temp_yanse = "";
                for (int i = 0; i < tableShuXing.Controls.Count; i++)
                {//检查点击订价里，被点击的订价

                    Button btn = this.tableShuXing.Controls[i] as Button;
                    if (btn != null && btn.BackColor.R.ToString() == "128")
                    {
                        temp_yanse += btn.Text;//添加订价
                    }
                }
                fuwu_value = Add_shuxing(0, "t_yiwushuxing", "fujian"); ;
                fuwu_value = temp_yanse + fuwu_value;
                this.GetCellFouse(9);//获取附件属性
            }
            // A value is written, and the attribute buttons and selection state refreshed, only
            // when the result is not empty. With selected buttons, even an empty dialog result
            // still writes the joined button text.
            if (fuwu_value != "")
            {
                dgv_shouyilist.CurrentCell.Value = fuwu_value;
                this.ShuXing_Load();
                dgv_shouyilist_SelectionChanged(null, null);
            }
        }

        /// <summary>
        /// Escape closes the window, the same as the exit button.
        /// </summary>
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

        }

        /// <summary>
        /// Runs the same card number lookup as Enter in the card number box.
        /// </summary>
        private void bt_kahao_chaxun_Click(object sender, EventArgs e)
        {
            tb_kahao_Leave();
        }


    }
}
