/*
 * When a garment type is picked, a row is added to the intake grid with its price looked up, and
 * an area and hanger number are assigned. The hanger comes from the area's free hangers in
 * t_yiwuguadian and from the largest hanger the grid already uses for that area. Two combo boxes
 * are laid over the 区域 and 挂点号 cells for editing and hidden again on scroll. At checkout the
 * customer and member record is written first, then insert_shouyikaidan writes every grid row to
 * two tables, marks its hanger occupied, advances the barcode and ticket counters and, for
 * stored-value payments, debits the card. The handlers share form state: current_quyu and
 * current_guadian carry the last assignment between clicks, and Kahao, huiyuan_id and shishou_jine
 * carry customer and payment data into the inserts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    public partial class Y_gukexiyi3 : Form
    {//所有函数
        #region

        /// <summary>
        /// Lays one of two combo boxes exactly over the current cell when it sits in the 区域 or 挂点号
        /// column, so that value is picked from a list. Any other column hides both boxes.
        /// </summary>
        private void dgv_shouyilist_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows or no cell is current, so there is
            // nothing to position.
            if (dgv_shouyilist.CurrentCell == null) return;
            if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "区域")//如果是当前列是区域
            {
                // With cutOverflow false the rectangle covers the whole cell even if part of it is
                // scrolled out of view, and its coordinates are relative to the grid.
                Rectangle rect = this.dgv_shouyilist.GetCellDisplayRectangle(this.dgv_shouyilist.CurrentCell.ColumnIndex, this.dgv_shouyilist.CurrentCell.RowIndex, false);
                
                quyu_cbb.Visible = true;
                yijiahao_cbb.Visible = false;
                quyu_cbb.Left =rect.Left;
                quyu_cbb.Top =rect.Top;
                quyu_cbb.Width=rect.Width;
                quyu_cbb.Height = rect.Height;
                // The cell is made read-only so the grid opens no editor of its own under the
                // combo box. The combo box is the only way this value is edited.
                dgv_shouyilist["quyu", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
                // FindString is a case-insensitive prefix match and returns -1 when nothing
                // matches, which leaves the combo box with no selection.
                quyu_cbb.SelectedIndex = quyu_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
            }
            else if (dgv_shouyilist.Columns[dgv_shouyilist.CurrentCell.ColumnIndex].HeaderText == "挂点号" )//如果是当前列是衣架号
            {
                Rectangle rect2 = this.dgv_shouyilist.GetCellDisplayRectangle(this.dgv_shouyilist.CurrentCell.ColumnIndex, this.dgv_shouyilist.CurrentCell.RowIndex, false);
                quyu_cbb.Visible = false;
                yijiahao_cbb.Left = rect2.Left;
                yijiahao_cbb.Top =rect2.Top;
                yijiahao_cbb.Width =rect2.Width;
                yijiahao_cbb.Height =rect2.Height;
                // The hanger box is shown only after its bounds match the cell, and the area box
                // is hidden so only one overlay is visible.
                yijiahao_cbb.Visible = true;
                yijiahao_cbb.SelectedIndex = yijiahao_cbb.FindString(dgv_shouyilist.CurrentCell.Value.ToString());
                dgv_shouyilist["yijiahao", dgv_shouyilist.CurrentCell.RowIndex].ReadOnly = true;
            }
            else
            {
                quyu_cbb.Visible = false;
                yijiahao_cbb.Visible = false;
            }
        }
        /// <summary>
        /// The overlays were placed at fixed cell rectangles, so after a scroll they would sit over
        /// the wrong cells; hiding them forces a fresh placement on the next cell change.
        /// </summary>
        private void dgv_shouyilist_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            quyu_cbb.Visible = false;
            yijiahao_cbb.Visible = false;
        }
        #endregion

        #region 进入本窗体
        /// <summary>
        /// Appends a row for the clicked garment name and then assigns an area and hanger. Price
        /// and default area are read from t_yiwuxinxi for that name within the current category
        /// yw_dalei.
        /// </summary>
        private void lv_ywname_Click(object sender, EventArgs e)
        {
            ListView lv = (ListView)sender;
            string quyu = "";
            if (lv.SelectedItems.Count > 0)
            {
                string yw_name = lv.SelectedItems[0].Text.Trim();
                // Both lookups pass the values through sql_wenben so quotes in names stay inside
                // the SQL string literals.
                string jiage = local_class.p_fieldvalue("select yw_jiage from t_yiwuxinxi where yw_name='"+sql_wenben(yw_name)+"' and yw_dalei= '"+sql_wenben(Convert.ToString(yw_dalei))+"'", "t_yiwuxinxi", "yw_jiage");
                quyu= local_class.p_fieldvalue("select quyu from t_yiwuxinxi where yw_name='" + sql_wenben(yw_name) + "' and yw_dalei= '" + sql_wenben(Convert.ToString(yw_dalei)) + "'", "t_yiwuxinxi", "quyu");
                DataRow row = ds_shouyi.Tables[0].NewRow();
                row["yw_name"] = yw_name;
                row["yw_jiage"] = jiage;
                row["yw_jiage"] = jiage;
                row["yw_dalei"] = yw_dalei.ToString();
                // The default service comes from cbb_morenfuwuxiangmu, which GetMoRenFuwu fills
                // from DefaultServer.ini; when it is empty the service cell is left unset.
                if (cbb_morenfuwuxiangmu.Text != "")
                {
                    row["yw_fuwu"] = cbb_morenfuwuxiangmu.Text.Trim();
                }
                ds_shouyi.Tables[0].Rows.Add(row);
                // The new row is expected to be the grid's last row, so selecting it makes it the
                // row the following steps work on.
                dgv_shouyilist.Rows[dgv_shouyilist.Rows.Count-1].Selected = true;
            }
            else
                return;
            // Re-syncs the attribute checkboxes with the newly selected row before focus moves and
            // the colour attribute tab is opened.
            ClearSelect_Item();//清除选项选定
            GetCellFouse(5);
            bt_YiWuShuXing_Click(bt_yanse,null);
            //如果当前行存在的话
          

            if (dgv_shouyilist.CurrentRow !=null)
            {
                // The hanger list is emptied before Load_yijiahao refills it; without this, free
                // hangers of earlier areas would pile up in the list.
                yijiahao_cbb.Items.Clear();//先移除原来的数据
                // With no areas configured no hanger can be assigned, so the row just added is
                // removed again and the user is told to configure hangers.
                if (quyu_cbb.Items.Count <= 0)
                {
                    
                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                    quyu_cbb.Items.Clear();//先移除原来的数据
                    return;
                }

                
        string quyu1="";
                // current_quyu persists between clicks, so the next garment keeps using the
                // previous area unless the garment type names its own.
                if(current_quyu<quyu_cbb.Items.Count )
                {
                    

                    // If the garment's configured area is in the list, that area becomes current
                    // and current_guadian becomes its largest hanger already in the grid. Example:
                    // other grid rows in that area use 3 and 7, so current_guadian is 7 and
                    // Load_yijiahao then picks the next free hanger after 7.
                    int n1 = quyu_cbb.FindString(quyu);
                    if (n1 != -1)
                    {
                        current_quyu = n1;
                        current_guadian = 0;
                        string current_quyu1 = quyu_cbb.Items[current_quyu].ToString();
                        current_guadian = Getdgv_guadian(current_quyu1);
                    }


                     // If current_quyu is out of range this block is skipped, quyu1 stays empty
                     // and Load_yijiahao queries with an empty area.
                     quyu1 = quyu_cbb.Items[current_quyu].ToString();
                    dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu_cbb.Items[current_quyu].ToString();
                    
                }

                
                Load_yijiahao(quyu1);//装入衣架号

            }
        }
        #endregion

        //清除菜单项被选中的属性
        #region 清除选中项
        private void ClearSelect_Item()
        {
            // Checks each item of listView_shuxing whose text occurs inside the selected row's
            // field for the current attribute tab (defects, accessories or service). It returns
            // early when no row is selected.
            if (dgv_shouyilist.SelectedRows.Count <= 0) return;
            int i = 0;
          
            // Only the first selected row is read.
            i = dgv_shouyilist.SelectedRows[0].Index;

          
            string fuwu = dgv_shouyilist.Rows[i].Cells["yw_fuwu"].Value.ToString();
            string zhuangtai = dgv_shouyilist.Rows[i].Cells["yw_zhuangtai"].Value.ToString();
            string fujian = dgv_shouyilist.Rows[i].Cells["yw_fujian"].Value.ToString();
            string str = "";
            if (yiwu_shuxing == "瑕疵")
            {
                str = zhuangtai;
            }
            else if (yiwu_shuxing == "附件")
            {
                str = fujian;
            }
            else if (yiwu_shuxing == "服务项目")
            {
                str = fuwu;
            }
            // The match is a substring test. Example: with str "去污,熨烫" the items "去污" and "熨烫" are
            // checked and all others cleared. If yiwu_shuxing names none of the three tabs, str
            // stays empty and every non-empty item is unchecked.
            for (int j = 0; j < listView_shuxing.Items.Count; j++)
            {
                {
                    if (str.IndexOf(listView_shuxing.Items[j].Text.Trim()) != -1)
                    {
                        listView_shuxing.Items[j].Checked = true;
                    }
                    else
                    {
                        listView_shuxing.Items[j].Checked = false;
                    }
                }
            }
        }
        #endregion

        //当前区域最大的衣架号       
        #region 当前区域最大的衣架号
        private int Getdgv_guadian(string quyu1)
        {
            // Returns the largest hanger number the grid already uses in area quyu1, or 0 when no
            // row uses it.
            int Max_yijiahao = 0;
            if (dgv_shouyilist.Rows.Count == 0)//如果表格没有数据
                return  0;
            else
            {
                // The last row is skipped because it is the row currently being assigned, whose
                // hanger cell is not yet filled. int.Parse throws if a scanned row in this area
                // holds an empty or non-numeric hanger.
                for (int i = 0; i < dgv_shouyilist.Rows.Count - 1; i++)
                {

                    //如果表格时当前区域
                    if (quyu1 == dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString())
                    {
                        string yijiahao1 = dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString();
                        int yijiahao = int.Parse(yijiahao1);
                        if (Max_yijiahao < yijiahao)
                            Max_yijiahao = yijiahao;
                    }
                            

                    }
                    return Max_yijiahao;
                
            }
          

        }
        #endregion

        //获得最快的区域n
        #region 获得最快的区域n
        private int Getdgv_quyun()
        {
            // Returns the index in quyu_cbb of the first area that still has room, or -1 when none
            // has. An area has room if no grid row uses it yet, or if its highest free hanger in
            // the database is above the highest hanger the grid uses there.
            int flag = 0;
            if (dgv_shouyilist.Rows.Count == 0)//如果表格没有数据
                return 0;
            else
            {
                for (int j = 0; j < quyu_cbb.Items.Count;j++ )
                {
                    string quyu1 = quyu_cbb.Items[j].ToString();
                    flag = 0;//是否出现当前区域
                    //最大可用的衣架号
                    string guadian_max_str = local_class.p_fieldvalue("select max(yijiahao)as guadian from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + sql_wenben(quyu1) + "'", "t_yiwuguadian", "guadian");
                    // max() over no rows gives an empty value, meaning the area has no free
                    // hanger, so it is skipped.
                    if (string.IsNullOrEmpty(guadian_max_str)) continue;//没有可用挂点
                    int guadian_max = int.Parse(guadian_max_str);
                    int Max_yijiahao1 = 0;
                    // As in Getdgv_guadian, the last row, which is being assigned, is excluded.
                    for (int i = 0; i < dgv_shouyilist.Rows.Count - 1; i++)
                    {
                        string quyu = dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString();
             // Every scanned row is parsed, not only rows of this area, so any row other than the
             // last must hold a numeric hanger.
             string yijiahao1 = dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString();
                        int yijiahao = int.Parse(yijiahao1);
                        if (quyu == quyu1)//如果表格时当前区域
                        {
                            flag = 1;
                            if (Max_yijiahao1 < yijiahao)
                                Max_yijiahao1 = yijiahao;
                        }
                        else
                        {

                        }
                    }

                    //不存在或者还有可用挂点
                    if (flag == 0 || guadian_max > Max_yijiahao1)
                        return j;
                }
                return  -1;
                
            }
            
            
        }
        #endregion
        #region 载入衣架号
        /// <summary>
        /// Fills the hanger combo box with the area's free hangers in query order and writes the
        /// entry after current_guadian into the current row. When the list runs out, it moves on to
        /// another area with room.
        /// </summary>
        private void Load_yijiahao(string quyu)
        {
            yuanyijiahao_ds = local_class.p_dataset("select yijiahao from t_yiwuguadian where shifou_zhanyong='未占用' and quyu='" + sql_wenben(quyu) + "'", "t_yiwuguadian");
            for (int i = 0; i < yuanyijiahao_ds.Tables[0].Rows.Count; i++)
            {
                string ww = yuanyijiahao_ds.Tables[0].Rows[i][0].ToString();
                yijiahao_cbb.Items.Add(ww);

            }
            // FindString matches by prefix, so the first item starting with the number's digits is
            // taken. When current_guadian is 0 and no item starts with "0", n is -1 and the
            // increment below selects the first free hanger.
            int n = yijiahao_cbb.FindString(current_guadian.ToString());
            // Takes this branch only if an item follows n. Example: 5 free hangers with n = 2
            // writes the item at index 3 and stores it as current_guadian.
            if (yijiahao_cbb.Items.Count - 1 > n)
            {
                n++;
                
                    current_guadian = int.Parse(yijiahao_cbb.Items[n].ToString());
               

                dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = yijiahao_cbb.Items[n].ToString();
            }
            else
            {
                // No later free hanger is left in this area, so another area with room is looked
                // up.
                current_quyu++;
                int n2 = Getdgv_quyun();//获得最快的区域
                if (n2 != -1)
                {
                    current_guadian = 0;
                    quyu = quyu_cbb.Items[n2].ToString();
                    // The new area continues after its largest hanger already in the grid, so with
                    // hangers up to 4 in use, current_guadian becomes 5.
                    current_guadian = Getdgv_guadian(quyu);
                    current_guadian++;
                    // At this point yijiahao_cbb still holds the previous area's free hangers.
                    // When their count is below the planned number, the area is chosen again,
                    // written to the row, and the list is rebuilt by calling this method
                    // recursively.
                    if (yijiahao_cbb.Items.Count < current_guadian)
                    {
                        int n3 = Getdgv_quyun();//获得最快的区域
                        current_guadian = Getdgv_guadian(quyu);
                        quyu = quyu_cbb.Items[n3].ToString();
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu;
                        yijiahao_cbb.Items.Clear();//先移除原来的数据
                        Load_yijiahao(quyu);
                    }
                    else
                    {
                        dgv_shouyilist.CurrentRow.Cells["quyu"].Value = quyu;
                        
                        // p_dataIsNull returning non-zero means the query found this hanger marked
                        // 占用, so the following number is written instead.
                        if (local_class.p_dataIsNull("select yijiahao from t_yiwuguadian where "
                            +"  shifou_zhanyong='占用' and quyu='" + sql_wenben(quyu) + "' and yijiahao=" + current_guadian.ToString())!=0)
                        {
                            dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = current_guadian + 1;
                          
                        }
                        else
                        {
                            dgv_shouyilist.CurrentRow.Cells["yijiahao"].Value = current_guadian;
                        }
                       
                    }
                   
                }
                else
                {
                 
                    // No area has a free hanger left, so the row just added is removed again.
                    local_class.info_message("请设置区域衣架号,设置方法：初始设置-》衣物挂点设置!");
                    ds_shouyi.Tables[0].Rows.RemoveAt(ds_shouyi.Tables[0].Rows.Count - 1);
                    return;
                }
            }
           

            



        }
        #endregion

        #region 结账
        private void lv_xiaci_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
        }

        /// <summary>
        /// Checkout: requires a name or phone number, records the customer, saves the order through
        /// xianjin_jiezhang, then updates the display, prints and closes the form.
        /// </summary>
        private void bt_jiezhang_Click(object sender, EventArgs e)
        {
            // With deferred payment the entered amount is set to zero before anything is saved.
            if (ckb_houfu.Checked)//后付款
            {
                num_xiaofeijine.Value = 0;
            }
            if (tb_name.Text.Trim() == "" && tb_tel.Text.Trim() == "")
            {
                local_class.info_message("请输入姓名或电话");
                tb_name.Focus();
                return;
            }         
            // Kahao is cleared before insert_huiyuanxinxi, so that call takes its branch without a
            // card number and inserts a new t_huiyuan_faka row with the next id.
            Kahao = "";
            if (!insert_huiyuanxinxi()) return;
            //算出现金找零
            if (dgv_shouyilist.Rows.Count > 0)
            {
                // A received amount of zero is saved as 现金未付款 only after the user confirms. Cancel
                // returns at this point, after the customer row was already inserted.
                if (shishou_jine == 0)
                {
                    if (DialogResult.OK == MessageBox.Show("确定要进行后付款吗？", "付款提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                    {
                        xianjin_jiezhang("现金未付款");
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    xianjin_jiezhang("现金付款");
                }
            }

            if (dgv_shouyilist.Rows.Count > 0)
            {
          

                decimal vipLeaveMoneyNext = shishou_jine;
                // Two escape-prefixed strings are sent through com_send with their lengths. The
                // second carries shishou_jine and ends in a carriage return (char 13).
                // insert_shouyikaidan sends the same pair, so it goes out twice on this path.
                string str1 = ((char)27).ToString() + "s" + "3";
                com_send(str1, str1.Length);
                string str2 = ((char)27).ToString() + "QA" + vipLeaveMoneyNext.ToString() + (char)13;
                com_send(str2, str2.Length);

                // The print-selection handler runs with cbb_dayin as the sender before dayin
                // prints.
                cbbck_dayin_SelectedIndexChanged(cbb_dayin, null);
                dayin();

                this.Close();
            }
        }

        /// <summary>
        /// Works out change from the amounts due and received, then caps the recorded paid amount
        /// at the amount due. Example: due 30, received 50: zhaoling gets 30 and 50, then
        /// shishou_jine becomes 30 for all inserts. zhaoling must run before the cap or it would
        /// see no change.
        /// </summary>
        private void xianjin_jiezhang(string fukuan_type)
        {

            local_class.zhaoling(yingshou_jine, shishou_jine);//计算找零
            if (shishou_jine - yingshou_jine > 0)//如果实收金额大于应收金额
            {
                shishou_jine = yingshou_jine;
            }
            insert_shouyikaidan(fukuan_type);//插入收衣开单信息
            local_class.info_message("结账成功");
            SetPrint();//打印小票
        }

        /// <summary>
        /// Same as the cash path but without change or capping, so shishou_jine is saved as it
        /// stands.
        /// </summary>
        private void chuzhika_jiezhang(string fukuan_type)
        {
            insert_shouyikaidan(fukuan_type);
            local_class.info_message("结账成功");
            SetPrint();//打印小票
        }



        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b. Null stays null.
        /// </summary>
        private static string sql_wenben(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /*插入会员信息 */
        private  bool insert_huiyuanxinxi()
        {

            // The next customer id is the current maximum plus one. An empty table gives "" which
            // becomes "0", so the first id is 1. Example: max "41" gives "42".
            huiyuan_id = local_class.p_fieldvalue("select max(huiyuan_id)as huiyuan_id from t_huiyuan_faka ", "t_huiyuan_faka", "huiyuan_id");//获得会员最大id
            if (huiyuan_id == "") huiyuan_id = "0";
            double n = double.Parse(huiyuan_id) + 1;
            huiyuan_id = n.ToString();
            // Name and phone are escaped inline the same way sql_wenben does.
            string name = tb_name.Text.Trim().Replace("'", "''");//姓名
            string tel = tb_tel.Text.Trim().Replace("'", "''");//电话　　　　　　　　
            
          
            // With a card number, an unknown card gets a new row (the card number is not written),
            // and a known card reuses that card's huiyuan_id.
            if (Kahao != "")//上面已用到变量kahao!=""说明是会员,
            {
                if (local_class.p_dataIsNull("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + sql_wenben(Kahao) + "'") == 0)//会员信息表无此会员卡
                {
                    
                     local_class.p_exen("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji)values(" + huiyuan_id + ",'" + name + "','" + tel + "')");
              
                }
                else
                {
                    //一个会员有会员号与卡号，取得会员ID,读卡情况下卡号与会员号同时存在
                    huiyuan_id = local_class.p_fieldvalue("select   huiyuan_id from t_huiyuan_faka"
                        + "   where huiyuan_kahao='" + sql_wenben(Kahao) + "' ", "t_huiyuan_faka", "huiyuan_id");                    
                }
            }
            else//另一种情况下信息表无会员
            {
                 local_class.p_exen("insert into t_huiyuan_faka(huiyuan_id,huiyuan_xingming,huiyuan_shouji)values(" + huiyuan_id + ",'" + name + "','" + tel + "')");
             
            }
            // The password is looked up by card number. None set means the check passes without a
            // dialog.
            string huiyuan_mima = local_class.p_fieldvalue("select   huiyuan_mima from t_huiyuan_faka"
                        + "   where huiyuan_kahao='" + sql_wenben(Kahao) + "' ", "t_huiyuan_faka", "huiyuan_mima");//取得会员密码
            if (huiyuan_mima == null || huiyuan_mima == "")
            {
                 return true;
            }

            // Y_mima checks the entered password for Kahao. A false mima_zhengq makes this method
            // return false, which stops the checkout.
            Y_mima mima = new Y_mima();
            mima.huiyuan_kahao = Kahao;
            mima.ShowDialog();
            if(!mima.mima_zhengq)return false;
            return true;
        }

        /*插入 收衣开单表 */
        private void insert_shouyikaidan(string fukuan_type)//收衣开单表
        {
            // The 否 setting for 是否送洗 turns quanzhanshuliang into "0" and stamps fuwushijian with
            // the current time. Any other value turns it into "-1", and the inserts then omit
            // shanggua_shijian.
            string quanzhanshuliang = local_class.p_fieldvalue("select  shifou_songxi from t_jibenxinxi ", "t_jibenxinxi", "shifou_songxi");//是否送洗
            string fuwushijian = "";
            //如果不送洗则进行时间插入
            if (quanzhanshuliang == "否")
            {
                fuwushijian = DateTime.Now.ToString();
                quanzhanshuliang ="0";
            }
            else
            {
                quanzhanshuliang = "-1";
            }
            string shouyi_time = "";
            shouyi_time = DateTime.Now.ToString();
       
      
          

         
  
        
                // The barcode base comes from t_jibenxinxi. long.Parse throws if it is empty or
                // non-numeric.
                string tiaomahao = local_class.p_fieldvalue("select  tiaomahao from t_jibenxinxi "
                  , "t_jibenxinxi", "tiaomahao");
          
           
    
           

            long tiaomahao1 = long.Parse(tiaomahao);
         
            // Every grid row is written. Cells 3 to 9 are bound in order to yw_name through
            // yw_fujian, so the column order of the grid must not change.
            for (int i = 0; i < dgv_shouyilist.Rows.Count; i++)
            {
                // liudan is 1 when any of the four hold checkboxes is ticked, else 0.
                int j = 0;
                if (ckb_liudan.Checked)
                    j = 1;
                if (ckb_icka_liudan.Checked)
                    j = 1;
                if (ckb_cika_liudan.Checked)
                    j = 1;
                if (ckb_shepinka_liudan.Checked)
                    j = 1;

                if (quanzhanshuliang == "0")//不送洗
                    {
                  
                    // Numeric values (price, totals, hanger, piece count) are put into the SQL
                    // unquoted, and the order total lab_sum and shishou_jine are repeated on every
                    // item row.
                    local_class.p_exen("insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai,"
                        + " yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine, " 
                        +" xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, "
                        + "quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,liudan)"
                        + "values(" + huiyuan_id + ",'" + sql_wenben(dgv_shouyilist.Rows[i].Cells[3].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[4].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[5].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[6].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[7].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[8].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[9].Value.ToString())
                        + "'," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString()
                        +",'" + quanzhanshuliang + "'," + lab_sum.Text.Trim() 
                        +"," + shishou_jine.ToString()+",'"+ sql_wenben(dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString()) 
                        + "'," +dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString() 
                        +",'"+ Piaodanhao         
                        + "','" + tiaomahao1.ToString() 
                        + "','" + DateTime.Now.ToString()
                        + "','"+ dt_quyi.Value.ToString()
                        + "','" + fuwushijian + "','" + fukuan_type + "',"
                        + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString()+",'"
                        + Frm_Main.yuangong_name + "','"
                        + sql_wenben(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString())+ "','"+Frm_Main.dianming+"','"+Frm_Main.luming+"','"+j.ToString()+"')");
                    
                    
                    // The same item is also written to t_quzou_yiwu, with the card number in place
                    // of the liudan flag.
                    local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai,"
                        + " yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine, "
                        + " xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, "
                        + "quyi_shijian,shanggua_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao)"
                        + "values(" + huiyuan_id + ",'" + sql_wenben(dgv_shouyilist.Rows[i].Cells[3].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[4].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[5].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[6].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[7].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[8].Value.ToString())
                        + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[9].Value.ToString())
                        + "'," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString()
                        + ",'" + quanzhanshuliang +"'," + lab_sum.Text.Trim() 
                        +"," + shishou_jine.ToString()+",'"+ sql_wenben(dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString())
                        + "'," +dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString()
                        +",'"+ Piaodanhao         
                        + "','" + tiaomahao1.ToString() 
                        + "','" + DateTime.Now.ToString()
                        + "','"+ dt_quyi.Value.ToString()
                        + "','" +  fuwushijian + "','" + fukuan_type + "',"
                        + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString()+",'"+Frm_Main.yuangong_name
                        +"','" + sql_wenben(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString())
                        + "','"+Frm_Main.dianming+"','"+Frm_Main.luming+"','"+sql_wenben(Kahao)+"')");

                }
                else//送洗
                {
                        // The send-out branch writes the same columns minus shanggua_shijian,
                        // since no time was stamped.
                        local_class.p_exen("insert into t_shouyi_kaidan(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai,"
                       + " yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine, "
                       + " xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, "
                       + "quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,liudan)"
                       + "values( " + huiyuan_id + ",'" + sql_wenben(dgv_shouyilist.Rows[i].Cells[3].Value.ToString())
                       + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[4].Value.ToString())
                       + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[5].Value.ToString())
                       + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[6].Value.ToString())
                       + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[7].Value.ToString())
                       + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[8].Value.ToString())
                       + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[9].Value.ToString())
                       + "'," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString()
                       + ",'" + quanzhanshuliang +"'," + lab_sum.Text.Trim() 
                       +"," + shishou_jine.ToString()+",'"+ sql_wenben(dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString()) 
                        +"'," +dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString()
                        +",'"
                        +Piaodanhao 
                       + "','" + tiaomahao1.ToString() + "','" 
                        + DateTime.Now.ToString()
                        + "','"+ dt_quyi.Value.ToString()
                        +"','"+ fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString()
                        +",'"+Frm_Main.yuangong_name+ "','" 
                        + sql_wenben(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString())+ "','"+Frm_Main.dianming+"','"+Frm_Main.luming+"','"+j.ToString()+"')");
                   
                        local_class.p_exen("insert into t_quzou_yiwu(huiyuan_id, yw_name, yw_fuwu, yw_yanse, yw_pinpai,"
                            + " yw_zhuangtai, yw_tezheng, yw_fujian, yw_jiage, shifou_songxi, heji_jine, "
                            + " xiaofei_jine, quyu, quyu_yijiahao, piaodanhao, tiaomahao, shouyi_shijian, "
                            + "quyi_shijian,fukuan_fangshi,yiwujianshu,shouyinyuan,yw_dalei,dianming,luming,huiyuan_kahao)"
                            + "values( " + huiyuan_id + ",'" + sql_wenben(dgv_shouyilist.Rows[i].Cells[3].Value.ToString()) 
                            + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[4].Value.ToString())
                            + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[5].Value.ToString())
                            + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[6].Value.ToString())
                            + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[7].Value.ToString())
                            + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[8].Value.ToString())
                            + "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells[9].Value.ToString())
                            + "'," + dgv_shouyilist.Rows[i].Cells["gtb_jiage"].Value.ToString()
                            + ",'" +  quanzhanshuliang +"'," + lab_sum.Text.Trim() 
                            +"," + shishou_jine.ToString()+",'"+ sql_wenben(dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString()) 
                            +"'," +dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString()
                            + ",'"+ Piaodanhao 
                            + "','" + tiaomahao1.ToString() + "','" + DateTime.Now.ToString()
                            + "','"+ dt_quyi.Value.ToString()
                            + "','" + fukuan_type + "'," + dgv_shouyilist.Rows[i].Cells["yiwujianshu"].Value.ToString()
                            +",'"+Frm_Main.yuangong_name+ "','" + sql_wenben(dgv_shouyilist.Rows[i].Cells["colyw_dalei"].Value.ToString())
                            + "','"+Frm_Main.dianming+"','"+Frm_Main.luming+"','"+sql_wenben(Kahao)+"')");
                   
                }
                //占用衣架，下面修改衣架
                local_class.p_exen("update t_yiwuguadian set shifou_zhanyong='占用' where quyu='"
                    + sql_wenben(dgv_shouyilist.Rows[i].Cells["quyu"].Value.ToString()) + "' and yijiahao="
                    + dgv_shouyilist.Rows[i].Cells["yijiahao"].Value.ToString());

                // After each row's hanger is marked 占用, the barcode advances. Example: base 1000
                // with 3 rows gives 1000, 1001, 1002 and 1003 is saved back below.
                tiaomahao1 = tiaomahao1 + 1;//获得当前条码号
            }

            // The same escape-prefixed pair sent in bt_jiezhang_Click, carrying the saved amount.
            decimal vipLeaveMoneyNext = shishou_jine;
            string str1 = ((char)27).ToString() + "s" + "3";
            com_send(str1, str1.Length);
            string str2 = ((char)27).ToString() + "QA" +vipLeaveMoneyNext.ToString() + (char)13;
            com_send(str2, str2.Length);
          
            //插入消费记录
            local_class.p_exen("insert into t_xiaofei_jilu(huiyuan_id,piaodanhao,yiwujianshu,heji_jine,xiaofei_jine,xiaofei_shijian,fukuan_fangshi,shouyinyuan)values("
                + huiyuan_id + ",'" + Piaodanhao + "','" + lab_jianshu.Text + "','" + lab_sum.Text + "','"
                 + shishou_jine.ToString() + "','" + shouyi_time + "','" + fukuan_type+ "','"+ Frm_Main.yuangong_name + "')");
            //修改票单初始值
            double piaodan_chushizhi1 =double.Parse(piaodan_chushizhi);
            // The ticket counter is parsed as a double, incremented and written back with no WHERE
            // clause, so every row of t_piaodanhao gets the new value.
            piaodan_chushizhi1++;
            local_class.p_exen("update t_piaodanhao set piaodan_chushizhi=" + piaodan_chushizhi1.ToString());
            //修改基本信息条码号
            local_class.p_exen("update t_jibenxinxi set tiaomahao=" + tiaomahao1.ToString());

            // Only the exact payment type 储值卡付款 debits a card; the cash paths never reach
            // update_huiyuan.
            if (fukuan_type == "储值卡付款")
            {
                update_huiyuan();//修改会员储值卡
            }
            //把默认服务项目存入DefaultServer.inipath
            SetMoRenFuwu();
        }
        //把默认服务项目存入DefaultServer.inipath
        private void SetMoRenFuwu()
        {
            //默认服务项目
            DefaultServer.inipath = System.Windows.Forms.Application.StartupPath + @"\DefaultServer.ini";

            // The INI file lives in the application's startup folder and is created first if
            // absent, so the writes below always have a target. Both the default service and
            // dingjia_tixing are saved.
            if (!DefaultServer.ExistINIFile())
            {
                DefaultServer.creat();
            }
            DefaultServer.IniWriteValue("DefaultServer", "DefaultServer", cbb_morenfuwuxiangmu.Text.Trim());
            DefaultServer.IniWriteValue("dingjia_tixing", "dingjia_tixing", dingjia_tixing);

        }
        /// <summary>
        /// Writes only the price-reminder setting to the same INI file.
        /// </summary>
        private void SetDingJia()
        {
            //定价提醒
            DefaultServer.inipath = System.Windows.Forms.Application.StartupPath + @"\DefaultServer.ini";

            if (!DefaultServer.ExistINIFile())
            {
                DefaultServer.creat();
            }
            DefaultServer.IniWriteValue("dingjia_tixing", "dingjia_tixing", dingjia_tixing);
        }

        //获得默认项目，并现实在服务项目下拉菜单上
        private void GetMoRenFuwu()
        {
            DefaultServer.inipath = System.Windows.Forms.Application.StartupPath + @"\DefaultServer.ini";
            // Reads both values only when the file exists; otherwise the combo box and
            // dingjia_tixing keep their current values.
            if (DefaultServer.ExistINIFile())
            {
                cbb_morenfuwuxiangmu.Text = DefaultServer.IniReadValue("DefaultServer", "DefaultServer");
                dingjia_tixing = DefaultServer.IniReadValue("dingjia_tixing", "dingjia_tixing");
            }
            
        }
        #region 储值卡扣款
        /// <summary>
        /// Debits the stored-value payment. For an IC or RF card the card is read again, its
        /// balance, use count and total spent are changed and written back to the card. Then the
        /// member row found by Kahao gets the new totals.
        /// </summary>
        void update_huiyuan()
        {
            if (chuzhi_kalei == "IC卡")
            {
                bt_duka_Click(null, null);
            }
            else if(chuzhi_kalei == "射频卡")
            {
                bt_dushepinka_Click(null, null);
            }


            //会员余额
            string xiaofei_jine = "0";
            string xiaofei_cishu = "0";
            string ka_yue = "0";
            string time;
            if(chuzhi_kalei == "IC卡")
            {

                // Example: balance 100 and paid 30 gives 70, count 4 becomes 5 and total spent 200
                // becomes 230. The values live in static DcCard fields, which writeCard on a new
                // instance writes out.
                DcCard.vipLeaveMoney = Convert.ToString(Decimal.Parse(DcCard.vipLeaveMoney) - shishou_jine);
                DcCard.vipNummber = Convert.ToString(Int32.Parse(DcCard.vipNummber) + 1);

                DcCard.vipUseMoney = Convert.ToString(Decimal.Parse(DcCard.vipUseMoney) + shishou_jine);

                xiaofei_jine = DcCard.vipUseMoney;
                xiaofei_cishu = DcCard.vipNummber;
                ka_yue = DcCard.vipLeaveMoney;
                
                DcCard dccard = new DcCard();
                dccard.writeCard();
            }
            else if (chuzhi_kalei == "射频卡")
            {
                // The RF reader is opened before its fields are changed and closed after
                // writeCard2.
                dccardfei.InitIC();
                DcCardfei.vipLeaveMoney = Convert.ToString(Decimal.Parse(DcCardfei.vipLeaveMoney) - shishou_jine);
                DcCardfei.vipNummber = Convert.ToString(Int32.Parse(DcCardfei.vipNummber) + 1);

                DcCardfei.vipUseMoney = Convert.ToString(Decimal.Parse(DcCardfei.vipUseMoney) + shishou_jine);

                xiaofei_jine = DcCardfei.vipUseMoney;
                xiaofei_cishu = DcCardfei.vipNummber;
                ka_yue = DcCardfei.vipLeaveMoney;

                dccardfei.writeCard2();
                dccardfei.ExitIC();
            }
            else
            {

                // Without a card reader the totals come from the labels, and xiaofei_cishu stays
                // "0" here because the UPDATE increments the count in the database itself.
                xiaofei_jine = Convert.ToString(decimal.Parse(labck_xiaofeijine.Text) + shishou_jine);
                //储值卡余额储值卡余额 ＝储值卡余额-实收金额
                ka_yue = Convert.ToString(decimal.Parse(labck_kaneiyue.Text) - shishou_jine);
            }


            time = "";
            time = DateTime.Now.ToString();
         
            // huiyuan_id is reloaded by card number so later use refers to the card's member.
            huiyuan_id = local_class.p_fieldvalue("select huiyuan_id from t_huiyuan_faka where huiyuan_kahao='" + sql_wenben(Kahao)+"'",
             "t_huiyuan_faka", "huiyuan_id");
            // xiaofei_jine and ka_yue are inserted unquoted, so they must be plain numbers.
            local_class.p_exen("update t_huiyuan_faka  set  xiaofei_jine ="+xiaofei_jine+",xiaofei_cishu=xiaofei_cishu+1"
               + ",ka_yue=" + ka_yue.ToString()
                   + ", zuihou_xiaofeishijian='"
                   + time + "'  where huiyuan_kahao='" + sql_wenben(Kahao) + "'");
       
        }

        #endregion

        private void bt_esc_Click(object sender, EventArgs e)
        { Close(); }

        #endregion



        #region 关闭窗体恢复打印机为售信机
        /// <summary>
        /// On close the static card data is cleared and the RF reader released. com_rest then runs,
        /// and the main form's garment and member-reminder lists are refreshed through
        /// Frm_Main.CommonMain.
        /// </summary>
        private void Y_gukexiyi_FormClosed(object sender, FormClosedEventArgs e)
        {
            DcCard.clear_cardinfo();
            
            dccardfei.ExitIC();
            com_rest();//恢复储值卡普通打印机（显示屏）
           Frm_Main.CommonMain.Load_yiwupandain();
           Frm_Main.CommonMain.Load_huiyuantixing();
        }
        #endregion

        #region///IC卡会员卡
        /* 读IC卡*/
        private void bt_duka_Click(object sender, EventArgs e)
        {
            // Reads an IC card and accepts it only if it is not reported lost, passes Ka_isjiezhi
            // and has not been replaced by a new card.
            DcCard dcCard = new DcCard();
             dcCard.readCard();
           
            if (DcCard.vipCard != "")
            {
                string guashi = local_class.p_fieldvalue("select  guashi from t_huiyuan_faka where  huiyuan_kahao='" + sql_wenben(DcCard.vipCard) + "'", "t_huiyuan_faka", "guashi");
                // "1" in guashi marks a lost card; the whole card info is cleared so nothing from
                // it is used.
                if (guashi == "1")
                {
                    local_class.info_message("此卡已经挂失，请先解挂！");
                    DcCard.clear_cardinfo();
                    return;
                }

                // On this failure only the card number and its text box are cleared, not the other
                // card fields.
                if (!local_class.Ka_isjiezhi(DcCard.vipCard))//卡是否解制或是过期
                {
                    tbic_kahao.Text = "";
                    DcCard.vipCard = "";
                    return;
                }
               //是否存在补卡的情况下
                if (!chakan_buka(DcCard.vipCard))
                {
                    local_class.info_message("此卡已经补卡，不能使用，请使用新卡！");
                    DcCard.clear_cardinfo();
                    return;
                }


                // The form is updated only when a different card is read; reading the same card
                // again changes nothing on screen.
                if (this.Kahao != DcCard.vipCard)
                {
                    tbic_kahao.Text = DcCard.vipCard;
                    Kahao = DcCard.vipCard;
                    labic_zongxiaofei.Text = DcCard.vipUseMoney;
                    labic_yue.Text = DcCard.vipLeaveMoney;
                    labic_name.Text = DcCard.vipName;
                    labic_tel.Text = DcCard.vipPhone;
                    // The grid's DataBindingComplete handler is run again with null arguments once
                    // the card data is in place, and IC checkout is enabled.
                    dgv_shouyilist_DataBindingComplete(null, null);
                    btic_jiezhang.Enabled = true;
                    chuzhi_kalei = "IC卡";

                }
            }
          
        }
        #endregion

        #region 离开输用户卡号
        private void tb_kahao_Leave(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
