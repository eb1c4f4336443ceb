/*
 * Saves a clothing intake ticket from the form. It first checks the split cash, bank card and
 * voucher amounts against the amount due. It then walks every row of dgv_shouyilist and writes
 * each item to both t_shouyi_kaidan and t_quzou_yiwu, optionally pushes it to the remote service
 * through wlbhelper, and marks its hanger slot occupied. After the loop it records the bill, sends
 * the amount through com_send, and advances the ticket and barcode counters. SetMoRenFuwu runs
 * last and saves the chosen default service to an INI file.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Commentlib;
using FastReport;
using 洗衣收银软件普及版;
using Wangluoset.Webvip;

namespace 洗衣收银软件普及版.衣物管理
{
	public partial class Y_gukexiyi : Form
	{
        /// <summary>
        /// Any early return happens before the first write, so a rejected payment leaves the
        /// database unchanged. Once the row loop starts, each statement runs on its own, and a
        /// failure part way through leaves the earlier rows already saved.
        /// </summary>
        private void insert_shouyikaidan(string fukuan_type)
		{
			// Total piece count of rows whose MianX is not "无". After the loop it is added to the
			// member's ShiYCS.
			int num = 0;
			// The shifou_songxi setting decides the value stored in every row. "否" becomes "0" and
			// stamps a hang-up time (text2). Any other value, including none, becomes "-1" and
			// leaves text2 empty.
			string text = this.local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi");
			string text2 = "";
			if (text == "否")
			{
				text2 = DateTime.Now.ToString();
				text = "0";
			}
			else
			{
				text = "-1";
			}
			string text3 = "";
			text3 = DateTime.Now.ToString();
			// The barcode counter is stored as text and must parse as a long, or long.Parse throws
			// before anything is written. Each row takes the next number, and the final value is
			// written back at the end. For example, a counter of 1000 with three rows gives
			// barcodes 1000, 1001 and 1002, and 1003 is stored.
			string text4 = local_class.p_fieldvalue("select  tiaomahao from t_jibenxinxi ", "t_jibenxinxi", "tiaomahao");
			string text5 = tb_name.Text.Trim();
			string text6 = tb_tel.Text.Trim();
			long num2 = long.Parse(text4);
			string text7 = dt_quyi.Value.ToString();
			// The pick-up time comes from the date picker on the active checkout tab. Any tab
			// index other than 0, 1 or 2 keeps the dt_quyi value set just above.
			if (tab_jiezhang.SelectedIndex == 0)
			{
				object obj = dt_quyi.Value;
				text7 = obj.ToString();
			}
			else if (tab_jiezhang.SelectedIndex == 1)
			{
				object obj2 = dtck_quyi.Value;
				text7 = obj2.ToString();
			}
			else if (tab_jiezhang.SelectedIndex == 2)
			{
				object obj3 = dtshepin_quyi.Value;
				text7 = obj3.ToString();
			}
			// Cash, bank card and voucher amounts. They stay zero for every payment type except
			// cash, so only cash rows carry the split.
			decimal num3 = default(decimal),
			num4 = default(decimal),
			num5 = default(decimal);
			if (fukuan_type == "现金付款")
			{
				decimal.TryParse(txtXianJinMoney.Text.Trim(), out num3);
				decimal.TryParse(txtYinLianMoney.Text.Trim(), out num4);
				decimal.TryParse(txtQuanMoney.Text.Trim(), out num5);
				// A mismatch is rejected except in two overpayment cases. If cash is the only
				// non-zero amount and exceeds the amount due, cash is cut down to the amount due.
				// For example, 60 cash on 50 due is saved as 50. If cash and card are both zero
				// and the voucher exceeds the amount due, it is accepted unchanged. A case such as
				// 30 cash plus 10 card on 50 due shows the message and stops.
				if (shishou_jine != num3 + num4 + num5 && !(num3 == 0m && num4 == 0m && num3 + num4 + num5 > shishou_jine))
				{
					if (num4 == 0m && num5 == 0m && num3 + num4 + num5 > shishou_jine)
					{
						num3 = shishou_jine;
					}
					else
					{
						MessageBox.Show("付款金额不等于实收金额！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						// Marks the failure in a field, so code outside this method can tell the
						// ticket was not saved.
						Message_InsertData = "error";
						return;
					}
				}
			}
			string text8 = "否";
			// Checks for a promotion whose start and end times bracket now. Any non-empty discount
			// value marks every row as sold during an in-store discount ("是").
			string text9 = local_class.p_fieldvalue("SELECT huodongzhekou  from t_huodongshezhi \r\nwhere now>huodong_kaishishijian and     now<huodong_jiezhishijian", "t_huodongshezhi", "huodongzhekou");
			if (text9 != null && text9 != "")
			{
				text8 = "是";
			}
			string text10 = "否";
			string text11 = "";
			for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
			{
				// The hold flag is 1 if any of the four tab checkboxes is ticked. It does not
				// depend on the row, so every row of the ticket gets the same value.
				int num6 = 0;
				if (ckb_liudan.Checked)
				{
					num6 = 1;
				}
				if (ckb_icka_liudan.Checked)
				{
					num6 = 1;
				}
				if (ckb_cika_liudan.Checked)
				{
					num6 = 1;
				}
				if (ckb_shepinka_liudan.Checked)
				{
					num6 = 1;
				}
				int num7 = 0;
				text10 = "否";
				// text10 becomes "是" only when the row's col_dingjia value is something other than
				// "无". It is reset to "否" for each row above.
				if (dgv_shouyilist.Rows[i].Cells["col_dingjia"].ToString() != "")
				{
					text11 = dgv_shouyilist.Rows[i].Cells["col_dingjia"].Value.ToString();
				}
				// A MianX value other than "无" sets the row's MianX flag and counts its pieces
				// toward the card usage total.
				if (dgv_shouyilist.Rows[i].Cells["MianX"].Value.ToString() != "无")
				{
					num7 = 1;
					num += Convert.ToInt32(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
				}
				if (text11 != "无")
				{
					text10 = "是";
				}
				DataGridViewCellCollection cells = dgv_shouyilist.Rows[i].Cells;
				// OleDb binds "?" placeholders by position, not by name. The SQL below must
				// therefore list them in this exact order: seven item fields, then quyu, then
				// yw_dalei. Cells 4 to 10 are read by index, so reordering the grid columns
				// changes what is saved.
				OleDbParameter[] yiwu = new OleDbParameter[]
				{
					new OleDbParameter("@yw_name", cells[4].Value.ToString()), new OleDbParameter("@yw_fuwu", cells[5].Value.ToString()),
					new OleDbParameter("@yw_yanse", cells[6].Value.ToString()), new OleDbParameter("@yw_pinpai", cells[7].Value.ToString()),
					new OleDbParameter("@yw_zhuangtai", cells[8].Value.ToString()), new OleDbParameter("@yw_tezheng", cells[9].Value.ToString()),
					new OleDbParameter("@yw_fujian", cells[10].Value.ToString()), new OleDbParameter("@quyu", cells["quyu"].Value.ToString()),
					new OleDbParameter("@yw_dalei", cells["colyw_dalei"].Value.ToString())
				};
				// The member record is used only for the customer name and phone sent to the
				// remote service. It is fetched again on every row with the same huiyuan_id.
				Maticsoft.Model.t_huiyuan_faka model = fakabll.GetModel2(huiyuan_id);
				// Both branches insert the row into t_shouyi_kaidan and t_quzou_yiwu. They differ
				// only in whether shanggua_shijian is written. Inside each, the cash variant adds
				// the XianJinMoney, YinLianMoney and QuanMoney columns.
				if (text == "0")
				{
					local_class.p_exen("insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,liudan,MianX)values(" + huiyuan_id + ",?,?,?,?,?,?,?," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString() + ",'" + text + "'," + lab_sum.Text.Trim() + "," + shishou_jine + ",?," + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() + ",'" + Piaodanhao + "','" + num2 + "','" + DateTime.Now.ToString() + "','" + text7 + "','" + text2 + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString() + ",'" + Frm_Main.yuangong_name + "',?,'" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + num6 + "','" + num7 + "')", yiwu);
					if (fukuan_type == "现金付款")
					{
						// When the remote service is enabled, each row is sent on its own as a
						// one-item list. This happens before the matching local t_quzou_yiwu
						// insert.
						if (Comment.Iswlb)
						{
							List<GukeYiwu> list = new List<GukeYiwu>();
							GukeYiwu gukeYiwu = new GukeYiwu();
							gukeYiwu.huiyuan_id = int.Parse(huiyuan_id);
							gukeYiwu.yw_name = dgv_shouyilist.Rows[i].Cells[4].Value.ToString();
							gukeYiwu.yw_fuwu = dgv_shouyilist.Rows[i].Cells[5].Value.ToString();
							gukeYiwu.yw_yanse = dgv_shouyilist.Rows[i].Cells[6].Value.ToString();
							gukeYiwu.yw_pinpai = dgv_shouyilist.Rows[i].Cells[7].Value.ToString();
							gukeYiwu.yw_zhuangtai = dgv_shouyilist.Rows[i].Cells[8].Value.ToString();
							gukeYiwu.yw_tezheng = dgv_shouyilist.Rows[i].Cells[9].Value.ToString();
							gukeYiwu.yw_fujian = dgv_shouyilist.Rows[i].Cells[10].Value.ToString();
							gukeYiwu.yw_jiage = dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString();
							gukeYiwu.shifou_songxi = text;
							gukeYiwu.heji_jine = decimal.Parse(lab_sum.Text.Trim());
							gukeYiwu.xiaofei_jine = shishou_jine;
							gukeYiwu.quyu = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
							gukeYiwu.quyu_yijiahao = int.Parse(dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString());
							gukeYiwu.piaodanhao = Piaodanhao;
							gukeYiwu.tiaomahao = num2.ToString();
							gukeYiwu.shouyi_shijian = DateTime.Now;
							gukeYiwu.quyi_shijian = DateTime.Parse(text7);
							gukeYiwu.fukuan_fangshi = fukuan_type;
							gukeYiwu.yiwujianshu = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
							gukeYiwu.shouyinyuan = Frm_Main.yuangong_name;
							gukeYiwu.yw_dalei = dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString();
							gukeYiwu.dianming = Frm_Main.dianming;
							gukeYiwu.luming = Frm_Main.luming;
							gukeYiwu.huiyuan_kahao = Kahao;
							gukeYiwu.XianJinMoney = num3;
							gukeYiwu.YinLianMoney = num4;
							gukeYiwu.QuanMoney = num5;
							gukeYiwu.ShiFouDingJia = text10;
							gukeYiwu.ShiFouDianneiDaZhe = text8;
							gukeYiwu.Wlbdianma = Comment.VelrovexDianma;
							gukeYiwu.Gukename = model.huiyuan_xingming;
							gukeYiwu.Gukephone = model.huiyuan_shouji;
							// text2 is empty unless shifou_songxi was "否", so the hang-up time is
							// only set when it was stamped.
							if (!string.IsNullOrEmpty(text2))
							{
								gukeYiwu.shanggua_shijian = DateTime.Parse(text2);
							}
							list.Add(gukeYiwu);
							wlbhelper.InsertShouyi(list);
						}
						// The amounts written here are the ones after the overpayment adjustment.
						// For example, cash is stored as 50, not 60, in the case traced above.
						local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,XianJinMoney,YinLianMoney,QuanMoney,ShiFouDingJia,ShiFouDianneiDaZhe,MianX)values(" + huiyuan_id + ",?,?,?,?,?,?,?," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString() + ",'" + text + "'," + lab_sum.Text.Trim() + "," + shishou_jine + ",?," + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() + ",'" + Piaodanhao + "','" + num2 + "','" + DateTime.Now.ToString() + "','" + text7 + "','" + text2 + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString() + ",'" + Frm_Main.yuangong_name + "',?,'" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + Kahao + "','" + num3 + "','" + num4 + "','" + num5 + "','" + text10 + "','" + text8 + "','" + num7 + "')", yiwu);
					}
					else
					{
						if (Comment.Iswlb)
						{
							List<GukeYiwu> list2 = new List<GukeYiwu>();
							GukeYiwu gukeYiwu2 = new GukeYiwu();
							gukeYiwu2.huiyuan_id = int.Parse(huiyuan_id);
							gukeYiwu2.yw_name = dgv_shouyilist.Rows[i].Cells[4].Value.ToString();
							gukeYiwu2.yw_fuwu = dgv_shouyilist.Rows[i].Cells[5].Value.ToString();
							gukeYiwu2.yw_yanse = dgv_shouyilist.Rows[i].Cells[6].Value.ToString();
							gukeYiwu2.yw_pinpai = dgv_shouyilist.Rows[i].Cells[7].Value.ToString();
							gukeYiwu2.yw_zhuangtai = dgv_shouyilist.Rows[i].Cells[8].Value.ToString();
							gukeYiwu2.yw_tezheng = dgv_shouyilist.Rows[i].Cells[9].Value.ToString();
							gukeYiwu2.yw_fujian = dgv_shouyilist.Rows[i].Cells[10].Value.ToString();
							gukeYiwu2.yw_jiage = dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString();
							gukeYiwu2.shifou_songxi = text;
							gukeYiwu2.heji_jine = decimal.Parse(lab_sum.Text.Trim());
							gukeYiwu2.xiaofei_jine = shishou_jine;
							gukeYiwu2.quyu = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
							gukeYiwu2.quyu_yijiahao = int.Parse(dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString());
							gukeYiwu2.piaodanhao = Piaodanhao;
							gukeYiwu2.tiaomahao = num2.ToString();
							gukeYiwu2.shouyi_shijian = DateTime.Now;
							gukeYiwu2.quyi_shijian = DateTime.Parse(text7);
							gukeYiwu2.fukuan_fangshi = fukuan_type;
							gukeYiwu2.yiwujianshu = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
							gukeYiwu2.shouyinyuan = Frm_Main.yuangong_name;
							gukeYiwu2.yw_dalei = dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString();
							gukeYiwu2.dianming = Frm_Main.dianming;
							gukeYiwu2.luming = Frm_Main.luming;
							gukeYiwu2.huiyuan_kahao = Kahao;
							gukeYiwu2.ShiFouDingJia = text10;
							gukeYiwu2.ShiFouDianneiDaZhe = text8;
							gukeYiwu2.Wlbdianma = Comment.VelrovexDianma;
							gukeYiwu2.Gukename = model.huiyuan_xingming;
							gukeYiwu2.Gukephone = model.huiyuan_shouji;
							if (!string.IsNullOrEmpty(text2))
							{
								gukeYiwu2.shanggua_shijian = DateTime.Parse(text2);
							}
							list2.Add(gukeYiwu2);
							wlbhelper.InsertShouyi(list2);
						}
						local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,ShiFouDingJia,ShiFouDianneiDaZhe,MianX)values(" + huiyuan_id + ",?,?,?,?,?,?,?," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString() + ",'" + text + "'," + lab_sum.Text.Trim() + "," + shishou_jine + ",?," + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() + ",'" + Piaodanhao + "','" + num2 + "','" + DateTime.Now.ToString() + "','" + text7 + "','" + text2 + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString() + ",'" + Frm_Main.yuangong_name + "',?,'" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + Kahao + "','" + text10 + "','" + text8 + "','" + num7 + "')", yiwu);
					}
				}
				else
				{
					// Unlike the branch above, this insert leaves out shanggua_shijian, so no
					// hang-up time is stored for these rows.
					local_class.p_exen("insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,liudan,MianX)values( " + huiyuan_id + ",?,?,?,?,?,?,?," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString() + ",'" + text + "'," + lab_sum.Text.Trim() + "," + shishou_jine + ",?," + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() + ",'" + Piaodanhao + "','" + num2 + "','" + DateTime.Now.ToString() + "','" + text7 + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString() + ",'" + Frm_Main.yuangong_name + "',?,'" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + num6 + "','" + num7 + "')", yiwu);
					if (fukuan_type == "现金付款")
					{
						if (Comment.Iswlb)
						{
							List<GukeYiwu> list3 = new List<GukeYiwu>();
							GukeYiwu gukeYiwu3 = new GukeYiwu();
							gukeYiwu3.huiyuan_id = int.Parse(huiyuan_id);
							gukeYiwu3.yw_name = dgv_shouyilist.Rows[i].Cells[4].Value.ToString();
							gukeYiwu3.yw_fuwu = dgv_shouyilist.Rows[i].Cells[5].Value.ToString();
							gukeYiwu3.yw_yanse = dgv_shouyilist.Rows[i].Cells[6].Value.ToString();
							gukeYiwu3.yw_pinpai = dgv_shouyilist.Rows[i].Cells[7].Value.ToString();
							gukeYiwu3.yw_zhuangtai = dgv_shouyilist.Rows[i].Cells[8].Value.ToString();
							gukeYiwu3.yw_tezheng = dgv_shouyilist.Rows[i].Cells[9].Value.ToString();
							gukeYiwu3.yw_fujian = dgv_shouyilist.Rows[i].Cells[10].Value.ToString();
							gukeYiwu3.yw_jiage = dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString();
							gukeYiwu3.shifou_songxi = text;
							gukeYiwu3.heji_jine = decimal.Parse(lab_sum.Text.Trim());
							gukeYiwu3.xiaofei_jine = shishou_jine;
							gukeYiwu3.quyu = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
							gukeYiwu3.quyu_yijiahao = int.Parse(dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString());
							gukeYiwu3.piaodanhao = Piaodanhao;
							gukeYiwu3.tiaomahao = num2.ToString();
							gukeYiwu3.shouyi_shijian = DateTime.Now;
							gukeYiwu3.quyi_shijian = DateTime.Parse(text7);
							gukeYiwu3.fukuan_fangshi = fukuan_type;
							gukeYiwu3.yiwujianshu = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
							gukeYiwu3.shouyinyuan = Frm_Main.yuangong_name;
							gukeYiwu3.yw_dalei = dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString();
							gukeYiwu3.dianming = Frm_Main.dianming;
							gukeYiwu3.luming = Frm_Main.luming;
							gukeYiwu3.huiyuan_kahao = Kahao;
							gukeYiwu3.XianJinMoney = num3;
							gukeYiwu3.YinLianMoney = num4;
							gukeYiwu3.QuanMoney = num5;
							gukeYiwu3.ShiFouDingJia = text10;
							gukeYiwu3.ShiFouDianneiDaZhe = text8;
							gukeYiwu3.Wlbdianma = Comment.VelrovexDianma;
							gukeYiwu3.Gukename = model.huiyuan_xingming;
							gukeYiwu3.Gukephone = model.huiyuan_shouji;
							if (!string.IsNullOrEmpty(text2))
							{
								gukeYiwu3.shanggua_shijian = DateTime.Parse(text2);
							}
							list3.Add(gukeYiwu3);
							wlbhelper.InsertShouyi(list3);
						}
						local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,XianJinMoney,YinLianMoney,QuanMoney,ShiFouDingJia,ShiFouDianneiDaZhe,MianX)values( " + huiyuan_id + ",?,?,?,?,?,?,?," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString() + ",'" + text + "'," + lab_sum.Text.Trim() + "," + shishou_jine + ",?," + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() + ",'" + Piaodanhao + "','" + num2 + "','" + DateTime.Now.ToString() + "','" + text7 + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString() + ",'" + Frm_Main.yuangong_name + "',?,'" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + Kahao + "','" + num3 + "','" + num4 + "','" + num5 + "','" + text10 + "','" + text8 + "','" + num7 + "')", yiwu);
					}
					else
					{
						if (Comment.Iswlb)
						{
							List<GukeYiwu> list4 = new List<GukeYiwu>();
							GukeYiwu gukeYiwu4 = new GukeYiwu();
							gukeYiwu4.huiyuan_id = int.Parse(huiyuan_id);
							gukeYiwu4.yw_name = dgv_shouyilist.Rows[i].Cells[4].Value.ToString();
							gukeYiwu4.yw_fuwu = dgv_shouyilist.Rows[i].Cells[5].Value.ToString();
							gukeYiwu4.yw_yanse = dgv_shouyilist.Rows[i].Cells[6].Value.ToString();
							gukeYiwu4.yw_pinpai = dgv_shouyilist.Rows[i].Cells[7].Value.ToString();
							gukeYiwu4.yw_zhuangtai = dgv_shouyilist.Rows[i].Cells[8].Value.ToString();
							gukeYiwu4.yw_tezheng = dgv_shouyilist.Rows[i].Cells[9].Value.ToString();
							gukeYiwu4.yw_fujian = dgv_shouyilist.Rows[i].Cells[10].Value.ToString();
							gukeYiwu4.yw_jiage = dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString();
							gukeYiwu4.shifou_songxi = text;
							gukeYiwu4.heji_jine = decimal.Parse(lab_sum.Text.Trim());
							gukeYiwu4.xiaofei_jine = shishou_jine;
							gukeYiwu4.quyu = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
							gukeYiwu4.quyu_yijiahao = int.Parse(dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString());
							gukeYiwu4.piaodanhao = Piaodanhao;
							gukeYiwu4.tiaomahao = num2.ToString();
							gukeYiwu4.shouyi_shijian = DateTime.Now;
							gukeYiwu4.quyi_shijian = DateTime.Parse(text7);
							gukeYiwu4.fukuan_fangshi = fukuan_type;
							gukeYiwu4.yiwujianshu = int.Parse(dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString());
							gukeYiwu4.shouyinyuan = Frm_Main.yuangong_name;
							gukeYiwu4.yw_dalei = dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString();
							gukeYiwu4.dianming = Frm_Main.dianming;
							gukeYiwu4.luming = Frm_Main.luming;
							gukeYiwu4.huiyuan_kahao = Kahao;
							gukeYiwu4.ShiFouDingJia = text10;
							gukeYiwu4.ShiFouDianneiDaZhe = text8;
							gukeYiwu4.Wlbdianma = Comment.VelrovexDianma;
							gukeYiwu4.Gukename = model.huiyuan_xingming;
							gukeYiwu4.Gukephone = model.huiyuan_shouji;
							if (!string.IsNullOrEmpty(text2))
							{
								gukeYiwu4.shanggua_shijian = DateTime.Parse(text2);
							}
							list4.Add(gukeYiwu4);
							wlbhelper.InsertShouyi(list4);
						}
						local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai, yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine,  xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao,ShiFouDingJia,ShiFouDianneiDaZhe,MianX)values( " + huiyuan_id + ",?,?,?,?,?,?,?," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString() + ",'" + text + "'," + lab_sum.Text.Trim() + "," + shishou_jine + ",?," + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() + ",'" + Piaodanhao + "','" + num2 + "','" + DateTime.Now.ToString() + "','" + text7 + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString() + ",'" + Frm_Main.yuangong_name + "',?,'" + Frm_Main.dianming + "','" + Frm_Main.luming + "','" + Kahao + "','" + text10 + "','" + text8 + "','" + num7 + "')", yiwu);
					}
				}
				// Marks the row's hanger slot, identified by area and slot number, as occupied
				// ("占用"). A second ticket is then shown the slot as taken.
				local_class.p_exen("update t_yiwuguadian set shifou_zhanyong='占用' where quyu=? and yijiahao=" + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString(), new OleDbParameter("@quyu", dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString()));
				// Advances the barcode for the next row. The final value is persisted after the
				// loop.
				num2++;
			}
			decimal num8 = shishou_jine;
			// ToString on the first char makes this string concatenation and not char addition.
			// The string is three characters long.
			string text12 = '\u001b'.ToString() + 's' + '3';
			com_send(text12, text12.Length);
			// Char plus string is string concatenation. The amount due is appended in decimal's
			// default text form, then a carriage return. For example, 58.5 due gives ESC, "QA",
			// "58.5", CR.
			string text13 = '\u001b' + 'Q'.ToString() + 'A' + num8 + '\r';
			com_send(text13, text13.Length);
			// Reads the bank card box directly, not num4, so a bank card record is written for any
			// payment type whenever that box holds a positive number.
			if (!string.IsNullOrEmpty(txtYinLianMoney.Text.Trim()))
			{
				float num9 = 0f;
				float.TryParse(txtYinLianMoney.Text.Trim(), out num9);
				if (num9 > 0f)
				{
					// FukuaiWay.Add returns SQL text rather than executing it. The next line runs
					// that text through a separate helper.
					string text15 = new Maticsoft.BLL.FukuaiWay().Add(new Maticsoft.Model.FukuaiWay
					{
						Fromnali = "收衣",
						Fumoney = num9.ToString(),
						Kahao = "",
						Phone = tb_tel.Text.Trim(),
						Remark = Frm_Main.yuangong_name,
						Way = comboBox1.Text.Trim(),
						xiaofeitime = DateTime.Now,
						xingming = tb_name.Text.Trim()
					});
					new Maticsoft.DBUtility.DbHelperOleDb2().ExecuteSql(text15);
				}
			}
			// One bill record per ticket. The piece count and total come from the labels, and the
			// time is the one taken at the start of the method.
			local_class.p_exen("insert into t_xiaofei_jilu(huiyuan_id,piaodanhao,yiwujianshu,heji_jine,xiaofei_jine,xiaofei_shijian,fukuan_fangshi,shouyinyuan)values(" + huiyuan_id + ",'" + Piaodanhao + "','" + lab_jianshu.Text + "','" + lab_sum.Text + "','" + shishou_jine + "','" + text3 + "','" + fukuan_type + "','" + Frm_Main.yuangong_name + "')");
			// The ticket counter is parsed, incremented and written back. For example, "1000"
			// becomes 1001, and the next ticket uses that value.
			double num10 = double.Parse(piaodan_chushizhi);
			num10 += 1.0;
			local_class.p_exen("update t_piaodanhao set piaodan_chushizhi=" + num10);
			if (num > 0)
			{
				// Adds the stored usage count to this ticket's MianX pieces. For example, rows of
				// 2 and 1 pieces with 5 already stored write 8. An empty stored value counts as 0.
				string text14 = local_class.p_fieldvalue("select ShiYCS from t_huiyuan_faka where huiyuan_id=" + huiyuan_id, "t_huiyuan_faka", "ShiYCS");
				if (!string.IsNullOrEmpty(text14))
				{
					num += Convert.ToInt32(text14);
				}
				local_class.p_exen("update t_huiyuan_faka set ShiYCS=" + num + " where huiyuan_id=" + huiyuan_id);
			}
			// Persists the barcode one past the last row's number, so the next ticket continues
			// the sequence without reusing a barcode.
			local_class.p_exen("update t_jibenxinxi set tiaomahao=" + num2);
			// Only stored-value card payments call update_huiyuan.
			if (fukuan_type == "储值卡付款")
			{
				update_huiyuan();
			}
			SetMoRenFuwu();
		}
		/// <summary>
		/// Remembers the selected default service and the dingjia_tixing value in DefaultServer.ini
		/// next to the executable. inipath is set before any other DefaultServer call, so that the
		/// existence check, creation and writes all use the same file.
		/// </summary>
		private void SetMoRenFuwu()
		{
			DefaultServer.inipath = Application.StartupPath + "\\DefaultServer.ini";
			// Creates the file if it is missing, so the writes that follow have a file to go into.
			if (!DefaultServer.ExistINIFile())
			{
				DefaultServer.creat();
			}
			DefaultServer.IniWriteValue("DefaultServer", "DefaultServer", cbb_morenfuwuxiangmu.Text.Trim());
			DefaultServer.IniWriteValue("dingjia_tixing", "dingjia_tixing", dingjia_tixing);
		}
	}
}
