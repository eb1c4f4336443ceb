/*
 * A settings dialog that maintains three lookup lists in a local database: garments with price,
 * storage area and mnemonic per garment category (t_yiwuxinxi), attribute values stored one column
 * per attribute kind (t_yiwushuxing), and service items (t_fuwuxiangmu). The outer tab tab_leibie
 * decides which list the shared add, edit and delete buttons and the shared name box act on. The
 * field yw_dalei holds the checked category radio button's text and scopes every garment query.
 * Grid selection handlers copy the picked row into the inputs and remember its id and row index,
 * which edit and delete then use. Typing a name fills the mnemonic box with pinyin initials.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.International.Converters.PinYinConverter;

namespace 洗衣收银软件普及版.初始设置 {
    public partial class C_yiwuxinxi : Form {
        /// <summary>
        /// Helper through which this form runs its SQL, fills its grids and shows its message
        /// boxes.
        /// </summary>
        local_class local_class = new local_class();

        public C_yiwuxinxi() {
            InitializeComponent();
        }

        /// <summary>
        /// Row index in dgv_shuxing, saved by bt_edit_Click before the reload so the same row can
        /// be selected again afterwards.
        /// </summary>
        int current_rowindex = 0;
        /// <summary>
        /// Set by rdb_shangyi_Click from the checked radio button's text and placed into each
        /// t_yiwuxinxi query, so the grid, edits and deletes only see that category.
        /// </summary>
        string yw_dalei = "";//衣物大类名
        /// <summary>
        /// Id of the garment row last picked in dgv_yiwuxinxi; while it is still "", bt_edit_Click
        /// refuses to edit.
        /// </summary>
        string yw_id = "";
        /// <summary>
        /// Grid index of the last picked garment. After an edit or delete reloads the grid, the row
        /// at this index is reselected only if it still exists: deleting index 4 of 5 rows leaves 4
        /// rows, so nothing is selected.
        /// </summary>
        int current_index = 0;

        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        private static string SqlText(string text) {
            // Doubles single quotes so the text can sit inside a quoted SQL literal, for example
            // it's becomes it''s; null becomes an empty string.
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// 添加衣物信息
        /// </summary>
        private void add_yiwuxinxi(string yw_name, decimal jiage) {
            // With no area chosen in the combo box, an empty string is stored.
            string quyu = "";
            if (cbb_quyu.SelectedIndex != -1) quyu = cbb_quyu.SelectedItem.ToString();
            // The price is written as decimal text inside quotes, and the mnemonic is taken from
            // whatever textBox1 holds at this moment.
            local_class.p_exen("insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage,quyu,ZhuJiFu)values('" + yw_dalei + "','" + SqlText(yw_name) + "','" + jiage.ToString() + "','" + SqlText(quyu) + "','" + SqlText(textBox1.Text) + "')");
        }

        /// <summary>
        /// 编辑衣物信息
        /// </summary>
        private void edit_yiwuxinxi(string id, string yw_name, decimal jiage) {
            string quyu = "";
            if (cbb_quyu.SelectedIndex != -1) quyu = cbb_quyu.SelectedItem.ToString();
            // Fetches the row's current name by id within the category; the update that follows
            // matches on that old name and category, not on the id, so every row in the category
            // with that name is changed.
            string name = local_class.p_fieldvalue("select yw_name from t_yiwuxinxi where id=" + id + " and yw_dalei='" + this.yw_dalei + "'", "t_yiwuxinxi", "yw_name");
            local_class.p_exen("update t_yiwuxinxi set yw_name='" + SqlText(yw_name) + "',ZhuJiFu='"+SqlText(this.textBox1.Text)+"',yw_jiage='" + jiage.ToString() + "',quyu='" + SqlText(quyu) + "' where  yw_name='" + SqlText(name) + "' and yw_dalei='" + this.yw_dalei + "'");
        }
        /// <summary>
        /// 获取指定文字中每字的拼音首字母或字母值
        /// </summary>
        /// <param name="message">指定文字</param>
        /// <returns>首字母字符串</returns>
        public string GetShouZiMu(string message) {
            // Builds one uppercase letter per character: for "衬衫2" it gives "C", "S" from the
            // first pinyin reading of each character, then "2" unchanged, so the result is "CS2".
            var n = message.ToCharArray().ToList();
            StringBuilder spyl = new StringBuilder();
            for (int i = 0; i < n.Count; i++) {
                // 由于 ChineseChar类的构造函数中限定了如果没有读音会发生异常所以先要判断一下
                var temp = n[i];
                if (ChineseChar.IsValidChar(temp)) {
                    ChineseChar chineseChar = new ChineseChar(temp);
                    spyl.Append(chineseChar.Pinyins[0].Trim()[0].ToString().ToUpper());// 取其第一个读音的第一个字的拼音
                } else
                    spyl.Append(temp.ToString().ToUpper());// 如果不是汉字，返回原来的字符
            }

            return spyl.ToString();
        }

        /// <summary>
        /// Reloads only the current category's garments into the grid and writes the row count to
        /// the status bar.
        /// </summary>
        private void LoadDate_yiwu() {
            DataSet ds = local_class.p_dataset("select * from t_yiwuxinxi where yw_dalei='" + yw_dalei + "'", "t_yiwuxinxi");
            local_class.Load_dataGrid(ds, this.dgv_yiwuxinxi);
            this.tool_count.Text = "共 " + ds.Tables[0].Rows.Count.ToString() + " 条记录";
        }

        private void C_yiwuxinxi_FormClosed(object sender, FormClosedEventArgs e) {
            Dispose(true);
        }

        /// <summary>
        /// Order matters: rdb_shangyi_Click sets yw_dalei from the radio button the designer checks
        /// before anything is loaded, Load_quyu fills the area list that row selection searches,
        /// and folseControl gets a default value.
        /// </summary>
        private void C_yiwuxinxi_Load(object sender, EventArgs e) {
            this.tb_yw_name.Focus();
            rdb_shangyi_Click(null, null);
            LoadDate_yiwu();
            Load_quyu();
            // Without this default, button2_Click would call Focus on null until the name or price
            // box had been clicked.
            folseControl = this.tb_yw_name;
        }

        private void bt_add_Click(object sender, EventArgs e) {
            // A blank name aborts adding on every tab without a message.
            if (this.tb_yw_name.Text.Trim() == "") return;
            // Refreshes yw_dalei and the garment grid from the radio buttons before anything is
            // inserted.
            rdb_shangyi_Click(null, null);
            if (this.tab_leibie.SelectedIndex == 0) {
                if (tb_yw_name.Text.Trim() != "") {
                    // The duplicate check has no yw_dalei filter, so a garment name already used
                    // in any category is rejected. A nonzero result from p_dataIsNull is taken to
                    // mean a match exists.
                    if (local_class.p_dataIsNull("select id from t_yiwuxinxi where yw_name='" + SqlText(this.tb_yw_name.Text) + "'") != 0) {
                        local_class.info_message("名称重复，请查看");
                        this.tb_yw_name.Focus();
                        return;
                    }
                    add_yiwuxinxi(tb_yw_name.Text.Trim(), this.num_yiw_jiage.Value);
                    LoadDate_yiwu();
                    tb_yw_name.Text = "";
                    this.num_yiw_jiage.Value = 0;
                }
            } else if (this.tab_leibie.SelectedIndex == 1) {
                // The inner tab picks the column. The insert creates a row with only that column
                // filled, which is why Load_dataShuxing lists only rows where that column is not
                // null.
                string fieldshuxing = getshuxingziduan();
                if (local_class.p_dataIsNull("select id from t_yiwushuxing where  " + fieldshuxing + "='" + SqlText(this.tb_yw_name.Text.Trim()) + "'") != 0) {
                    local_class.info_message("名称重复，请查看");
                    this.tb_yw_name.Focus();
                    return;
                }
                local_class.p_exen("insert into  t_yiwushuxing(" + fieldshuxing + ")values('" + SqlText(this.tb_yw_name.Text.Trim()) + "')");
                Load_dataShuxing();
            } else {
                if (local_class.p_dataIsNull("select  id  from  t_fuwuxiangmu where fuwu_name='" + SqlText(tb_yw_name.Text.Trim()) + "'") != 0) {
                    local_class.info_message("服务项目名称不能重复，请重新填写!");
                    return;
                }
                local_class.p_exen("insert  into  t_fuwuxiangmu(fuwu_name)values('" + SqlText(tb_yw_name.Text.Trim()) + "')");
                Load_fuwu();
            }
            // Reached by every branch that did not return early, including the garment branch when
            // it inserted nothing.
            local_class.info_message("信息添加成功");
        }

        private void bt_edit_Click(object sender, EventArgs e) {
            if (this.tb_yw_name.Text.Trim() == "") return;
            rdb_shangyi_Click(null, null);
            if (this.tab_leibie.SelectedIndex == 0) {
                // Editing a garment needs both a selected grid row and the id that the selection
                // handler saved in yw_id.
                if (tb_yw_name.Text.Trim() != "" && this.dgv_yiwuxinxi.SelectedRows.Count > 0) {
                    string id = yw_id;
                    if (id == "") {
                        local_class.info_message("请点击选择要修改的名称!");
                        return;
                    }
                    edit_yiwuxinxi(id, tb_yw_name.Text.Trim(), this.num_yiw_jiage.Value);
                    LoadDate_yiwu();
                    tb_yw_name.Text = "";
                    this.num_yiw_jiage.Value = 0;
                    if (current_index < dgv_yiwuxinxi.Rows.Count) {
                        this.dgv_yiwuxinxi.Rows[current_index].Selected = true;
                    }
                }
            } else if (this.tab_leibie.SelectedIndex == 1) {
                string fieldshuxing = getshuxingziduan();
                // The new value is checked against every value in the column, including the
                // selected row's own current value, so saving it unchanged is reported as a
                // duplicate.
                if (local_class.p_dataIsNull("select id from t_yiwushuxing where  " + fieldshuxing + "='" + SqlText(this.tb_yw_name.Text.Trim()) + "'") != 0) {
                    local_class.info_message("名称重复，请查看");
                    this.tb_yw_name.Focus();
                    return;
                }
                if (this.dgv_shuxing.SelectedRows.Count == 0) return;
                current_rowindex = this.dgv_shuxing.SelectedRows[0].Index;
                // Cells[0] is the hidden id column of the grid.
                string id = this.dgv_shuxing.SelectedRows[0].Cells[0].Value.ToString();
                local_class.p_exen("update t_yiwushuxing set " + fieldshuxing + "='" + SqlText(this.tb_yw_name.Text.Trim()) + "' where  id=" + id);
                Load_dataShuxing();
                this.dgv_shuxing.Rows[current_rowindex].Selected = true;
            } else {
                if (local_class.p_dataIsNull("select  id  from  t_fuwuxiangmu where fuwu_name='" + SqlText(tb_yw_name.Text.Trim()) + "'") != 0) {
                    local_class.info_message("服务项目名称不能重复，请重新填写!");
                    return;
                }
                if (dgv_fuwuxiangmu.SelectedRows.Count == 0) return;
                // Cells[0] is the hidden id column; the designer orders the columns as id,
                // fuwu_dalei, fuwu_name.
                string id = dgv_fuwuxiangmu.SelectedRows[0].Cells[0].Value.ToString();
                local_class.p_exen("update t_fuwuxiangmu  set fuwu_name='" + SqlText(this.tb_yw_name.Text.Trim()) + "' where  id=" + id);
                Load_fuwu();
            }
            local_class.info_message("信息修改成功");
        }

        private void bt_del_Click(object sender, EventArgs e) {
            if (this.tab_leibie.SelectedIndex == 0) {
                // A garment is deleted only while the name box holds text and the grid has a
                // current row; the delete uses that row's id within the current category.
                if (tb_yw_name.Text.Trim() != "" && this.dgv_yiwuxinxi.CurrentRow != null) {
                    int index = dgv_yiwuxinxi.SelectedRows[0].Index;
                    string id = dgv_yiwuxinxi.Rows[index].Cells[0].Value.ToString();
                    local_class.p_exen("delete  from t_yiwuxinxi where id=" + id + "  and  yw_dalei='" + yw_dalei + "'");
                    local_class.info_message("信息删除成功");
                    LoadDate_yiwu();
                    tb_yw_name.Text = "";
                    this.num_yiw_jiage.Value = 0;
                    if (current_index >= dgv_yiwuxinxi.Rows.Count) return;
                    this.dgv_yiwuxinxi.Rows[current_index].Selected = true;
                }
            } else if (this.tab_leibie.SelectedIndex == 1) {
                if (dgv_shuxing.SelectedRows.Count == 0) return;
                string id = dgv_shuxing.SelectedRows[0].Cells[0].Value.ToString();
                local_class.p_exen(" delete  from  t_yiwushuxing  where  id=" + id);
                Load_dataShuxing();
            } else {
                if (dgv_fuwuxiangmu.SelectedRows.Count == 0) return;
                string id = dgv_fuwuxiangmu.SelectedRows[0].Cells[0].Value.ToString();
                local_class.p_exen("delete   from   t_fuwuxiangmu  where  id=" + id);
                Load_fuwu();
            }
            local_class.info_message("信息删除成功");
        }

        private void bt_esc_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Shared by dgv_yiwuxinxi and dgv_shuxing (the designer wires both) and by the mouse
        /// handlers, which pass null for e. For garments, cells 0 to 4 are id, name, price, area
        /// and mnemonic, in designer column order.
        /// </summary>
        private void dgv_yiwuxinxi_CurrentCellChanged(object sender, EventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.SelectedRows.Count > 0) {
                if (tab_leibie.SelectedIndex == 0) {
                    tb_yw_name.Text = dgv.SelectedRows[0].Cells[1].Value.ToString();
                    // Parses the price cell's text; the numeric box accepts 0 to 10000 with two
                    // decimals.
                    this.num_yiw_jiage.Value = decimal.Parse(dgv.SelectedRows[0].Cells[2].Value.ToString());
                    yw_id = dgv.SelectedRows[0].Cells[0].Value.ToString();
                    current_index = dgv.SelectedRows[0].Index;
                    string quyu = dgv.SelectedRows[0].Cells[3].Value.ToString();
                    // FindString matches by prefix. If the area is empty or not found, the
                    // previous combo selection stays.
                    int find_quyu = cbb_quyu.FindString(quyu);
                    if (find_quyu != -1 && quyu != "")
                        cbb_quyu.SelectedIndex = find_quyu;
                    textBox1.Text = (dgv.SelectedRows[0].Cells[4].Value??"").ToString();
                } else {
                    // tab_shuxing_SelectedIndexChanged leaves only one attribute column visible
                    // and id is hidden, so the last visible cell holds the current attribute
                    // value.
                    for (int i = 0; i < dgv.Columns.Count; i++) {
                        if (dgv.Columns[i].Visible) {
                            tb_yw_name.Text = dgv.SelectedRows[0].Cells[i].Value.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows only the column whose header matches the inner tab's text (for example 颜色),
        /// relabels the name field, and reloads the rows that have a value in that column.
        /// </summary>
        private void tab_shuxing_SelectedIndexChanged(object sender, EventArgs e) {
            string text = this.tab_shuxing.SelectedTab.Text.Trim();
            this.lab_name.Text = text + "名称";
            for (int i = 0; i < dgv_shuxing.Columns.Count; i++) {
                if (dgv_shuxing.Columns[i].HeaderText == text) {
                    this.dgv_shuxing.Columns[i].Visible = true;
                } else {
                    this.dgv_shuxing.Columns[i].Visible = false;
                }
            }

            Load_dataShuxing();
        }

        /// <summary>
        /// Switches which inputs are visible for the chosen list and reloads that list. The price,
        /// area and category controls only make sense for garments.
        /// </summary>
        private void tab_leibie_SelectedIndexChanged(object sender, EventArgs e) {
            lab_jiage.Visible = true;
            num_yiw_jiage.Visible = true;
            if (this.tab_leibie.SelectedIndex == 0) {
                this.dgv_shuxing.Visible = false;
                this.lab_jiage.Visible = true;
                this.num_yiw_jiage.Visible = true;
                this.lab_quyu.Visible = true;
                this.cbb_quyu.Visible = true;
                this.pan_dalei.Visible = true;
                this.lab_name.Text = "衣物名称";
                this.tb_yw_name.Text = "";
                this.num_yiw_jiage.Value = 0;
                LoadDate_yiwu();
            } else if (this.tab_leibie.SelectedIndex == 1) {
                this.dgv_shuxing.Visible = true;
                lab_jiage.Visible = false;
                num_yiw_jiage.Visible = false;
                lab_quyu.Visible = false;
                cbb_quyu.Visible = false;
                this.lab_name.Text = "颜色名称";
                this.pan_dalei.Visible = false;
                Load_dataShuxing();
            } else {
                this.dgv_shuxing.Visible = true;
                this.lab_jiage.Visible = false;
                this.num_yiw_jiage.Visible = false;
                this.lab_name.Text = "服务项目";
                this.pan_dalei.Visible = false;
                this.lab_quyu.Visible = false;
                this.cbb_quyu.Visible = false;
                this.lab_jiage.Visible = false;
                this.num_yiw_jiage.Visible = false;
                Load_fuwu();
            }
        }

        /// <summary>
        /// 装载衣物属性信息数据
        /// </summary>
        private void Load_dataShuxing() {
            // Depends on getshuxingziduan, so the inner tab's text must be one of the five names
            // it maps.
            string fieldshuxing = getshuxingziduan();
            // Only rows holding a value in the selected attribute column are listed (Jet 4.0 matches no row with "<>null").
            DataSet ds = local_class.p_dataset("select * from t_yiwushuxing where " + fieldshuxing + " is not null", "t_yiwushuxing");
            local_class.Load_dataGrid(ds, dgv_shuxing);
            this.tool_count.Text = "共 " + ds.Tables[0].Rows.Count.ToString() + " 条记录";
            // Clears the name box after every reload, so after an add or edit the box is left
            // empty.
            tb_yw_name.Text = "";
            tb_yw_name.Focus();
        }

        /// <summary>
        /// 装载服务项目信息数据
        /// </summary>
        private void Load_fuwu() {
            // Replaces ds_fuwu with a fresh DataSet from the helper on each call before the grid
            // is rebound.
            ds_fuwu = local_class.p_dataset("select * from t_fuwuxiangmu ", "t_fuwuxiangmu");
            local_class.Load_dataGrid(ds_fuwu, dgv_fuwuxiangmu);
            tool_count.Text = "共 " + ds_fuwu.Tables[0].Rows.Count.ToString() + " 条记录";
            this.tb_yw_name.Text = "";
            tb_yw_name.Focus();
        }

        /// <summary>
        /// 获取衣物属性的字段名称
        /// </summary>
        private string getshuxingziduan() {
            // Maps the inner tab's text to a t_yiwushuxing column; 瑕疵 is stored in zhuangtai, and
            // any other text gives "".
            string fieldshuxing = "";
            if (this.tab_shuxing.SelectedTab.Text == "颜色") {
                fieldshuxing = "yanse";
            } else if (tab_shuxing.SelectedTab.Text == "特征") {
                fieldshuxing = "tezheng";
            } else if (tab_shuxing.SelectedTab.Text == "品牌") {
                fieldshuxing = "pinpai";
            } else if (tab_shuxing.SelectedTab.Text == "附件") {
                fieldshuxing = "fujian";
            } else if (tab_shuxing.SelectedTab.Text == "瑕疵") {
                fieldshuxing = "zhuangtai";
            }
            return fieldshuxing;
        }

        /// <summary>
        /// Click handler for all six category radio buttons, also called with null arguments to
        /// resync yw_dalei. If none is checked, yw_dalei keeps its previous value.
        /// </summary>
        private void rdb_shangyi_Click(object sender, EventArgs e) {
            if (rdb_kuzi.Checked) {
                yw_dalei = this.rdb_kuzi.Text.Trim();
            } else if (rdb_piyi.Checked) {
                yw_dalei = this.rdb_piyi.Text.Trim();
            } else if (rdb_qita.Checked) {
                yw_dalei = this.rdb_qita.Text.Trim();
            } else if (rdb_qunzi.Checked) {
                yw_dalei = this.rdb_qunzi.Text.Trim();
            } else if (rdb_shangyi.Checked) {
                yw_dalei = this.rdb_shangyi.Text.Trim();
            } else if (rdb_taozhuang.Checked) {
                yw_dalei = this.rdb_taozhuang.Text.Trim();
            }
            LoadDate_yiwu();
        }

        private void dgv_fuwuxiangmu_CurrentCellChanged(object sender, EventArgs e) {
            if (dgv_fuwuxiangmu.SelectedRows.Count != 0) {
                // Cells[2] is fuwu_name.
                this.tb_yw_name.Text = dgv_fuwuxiangmu.SelectedRows[0].Cells[2].Value.ToString();
            }
        }

        /// <summary>
        /// 装载区域信息
        /// </summary>
        private void Load_quyu() {
            // GROUP BY gives each non-empty area once. The items are appended, not replaced, so
            // this runs only once, from Load.
            DataSet dt = local_class.p_dataset("select quyu from t_yiwuguadian where quyu<>'' group by quyu ", "t_yiwuguadian");
            for (int i = 0; i < dt.Tables[0].Rows.Count; i++) {
                string qu = dt.Tables[0].Rows[i][0].ToString();
                cbb_quyu.Items.Add(qu);
            }
        }

        /// <summary>
        /// CurrentCellChanged does not fire when the already-current row is clicked, so mouse
        /// events forward to the same handler to refill the inputs.
        /// </summary>
        private void dgv_shuxing_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            dgv_yiwuxinxi_CurrentCellChanged(sender, null);
        }

        private void dgv_fuwuxiangmu_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            dgv_fuwuxiangmu_CurrentCellChanged(sender, null);
        }

        private void dgv_yiwuxinxi_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            dgv_yiwuxinxi_CurrentCellChanged(sender, null);
        }

        /// <summary>
        /// The input that the keyboard button puts focus back on; set by clicks on the name or
        /// price box.
        /// </summary>
        Control folseControl = null;
        Control control = null;
        private void C_yiwuxinxi_KeyUp(object sender, KeyEventArgs e) {
            // KeyPreview is on in the designer, so Escape closes the form from any child control.
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            }
        }
        private void button2_Click(object sender, EventArgs e) {
            // After GongGongData.GetJianPan returns, focus goes back to the last clicked input.
            GongGongData.GetJianPan();
            folseControl.Focus();
        }
        private void SetText(string rtn) {
            // Writes rtn into control according to its type: a TextBox or ComboBox gets the text
            // as is, and a NumericUpDown gets the value capped at 100.
            if (control != null) {
                TextBox t = control as TextBox;
                if (t != null) {
                    t.Text = rtn;
                } else {
                    NumericUpDown num = control as NumericUpDown;
                    if (num != null) {
                        // Convert.ToDecimal throws if rtn is not numeric; "250" is stored as 100,
                        // and "35.5" is stored as 35.5.
                        decimal a = Convert.ToDecimal(rtn);
                        if (a <= 100) num.Value = a; else num.Value = 100;
                    } else {
                        ComboBox cob = control as ComboBox;
                        if (cob != null) {
                            cob.Text = rtn;
                        }
                    }
                }
            }
        }
        private void tb_yw_name_Click(object sender, EventArgs e) {
            folseControl = this.tb_yw_name;
        }

        private void num_yiw_jiage_Click(object sender, EventArgs e) {
            folseControl = num_yiw_jiage;
        }

        private void button1_Click(object sender, EventArgs e) {
             DaoChuData cc = new DaoChuData();
            // Data is gathered and prepared through DaoChuData first; the file is written by
            // CloseIng only if a path is confirmed in the save dialog.
            cc.DaoChu(cc.GetAllData(), 0);
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                     saveFileDialog.Filter = " xls files(*.xls)|*.xls";
                saveFileDialog.FileName = "洗衣数据";
                    saveFileDialog.RestoreDirectory = true;
                   if (saveFileDialog.ShowDialog() == DialogResult.OK)
                   {
                     cc.CloseIng(saveFileDialog.FileName);
                       MessageBox.Show("导出成功！");
                    }
        
        }

        private void tb_yw_name_TextChanged(object sender, EventArgs e) {
            // Runs on every change, including text set by code during row selection and clearing;
            // a blank name leaves the previous mnemonic in place.
            if (tb_yw_name.Text.Trim() != "") {
                this.textBox1.Text = this.GetShouZiMu( tb_yw_name.Text.Trim());
            }
        }

 
    }
}
