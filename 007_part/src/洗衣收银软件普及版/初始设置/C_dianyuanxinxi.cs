/*
 * Implements a staff-maintenance form that adds, edits and deletes rows in the t_yuangongxinxi
 * table and turns checked-list selections into a permission string. LoadData fills the grid.
 * Selecting a row copies its number, name, password and permissions back into the inputs through
 * SetQuanxin. Add and edit build the permission string with GetQuanxin before writing it. Role
 * radio buttons and group checkboxes preset which checklist items are ticked. The row with number
 * "001" is removed from the loaded data, and the logged-in employee (Frm_Main.yuangong_bianhao) is
 * blocked from deleting themselves or changing their own permissions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.初始设置
{
    public partial class C_dianyuanxinxi : Form
    {
        public C_dianyuanxinxi()
        {
            InitializeComponent();
        }
        private void C_dianyuanxinxi_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }
        /// <summary>
        /// Shared helper used for every query, update and info message on this form.
        /// </summary>
        local_class local_class = new local_class();
        /// <summary>
        /// Input box that the on-screen keyboard button returns focus to; the input boxes' click
        /// handlers and the form's Load handler keep it current.
        /// </summary>
        private Control folseControl = null;
        /// <summary>
        /// Target control that SetText writes keyboard input into; SetText does nothing while it is
        /// null.
        /// </summary>
        private Control control = null;
        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Picks the permission checklist whose group matches the sender's caption text and ticks
        /// or clears every item in it to match the checkbox state.
        /// </summary>
        private void ckb_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckb = (CheckBox)sender;
            Boolean isChecked = ckb.Checked;
            CheckedListBox clb = null;
            if (ckb.Text == "初 始 设 置")
            {
                clb = this.ckblistchushi;
            }
            else if (ckb.Text == "衣 物 管 理")
            {
                clb = this.ckb_listyiwu;
            }
            else if (ckb.Text == "顾 客 管 理")
            {
                clb = this.ckb_list_guke;
            }
            else if (ckb.Text == "店 内 管 理")
            {
                clb = this.ckb_listdiannei;
            }
            else if (ckb.Text == "数 据 管 理")
            {
                clb = this.ckb_listshuju;
            }
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.SetItemChecked(i, isChecked);

            }
        }
        private void bt_esc_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validates the inputs, rejects a number that already exists, then inserts the new
        /// employee with the ticked permissions, clears the inputs and reloads the grid.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            if (this.tb_bianhao.Text.Trim() == "" || this.tb_name.Text.Trim() == "")
            {
                local_class.info_message("信息不能为空");
                this.tb_bianhao.Focus();
                return;
            }
            if (this.tb_mima.Text.Trim() != this.tb_qurenmima.Text.Trim())
            {
                local_class.info_message("密码输入不一致，请重新输入");
                this.tb_qurenmima.Focus();
                this.tb_qurenmima.SelectAll();
                return;
            }
            // p_dataIsNull is treated as a count of matching rows, so any nonzero result means the
            // number is taken.
            if (local_class.p_dataIsNull("select  id from t_yuangongxinxi where yuangong_bianhao='" + SqlText(this.tb_bianhao.Text.Trim()) + "'") != 0)
            {
                local_class.info_message("编号不能重复");
                this.tb_bianhao.Focus();
                return;
            }
            string quanxian = GetQuanxin();
            local_class.p_exen("insert into  t_yuangongxinxi(yuangong_xingming,yuangong_bianhao,yuangong_mima,yuangongquanxian)" + "values('" + SqlText(this.tb_name.Text.Trim()) + "','" + SqlText(this.tb_bianhao.Text.Trim()) + "','" + SqlText(this.tb_mima.Text.Trim()) + "','" + SqlText(quanxian) + "')");
            local_class.info_message("员工添加成功");
            this.tb_mima.Text = "";
            this.tb_bianhao.Text = "";
            this.tb_name.Text = "";
            this.tb_qurenmima.Text = "";
            LoadData();

        }
        /// <summary>
        /// Updates the selected employee's name, password and permissions by its id. The number box
        /// is not written back, so an employee's number cannot be changed here.
        /// </summary>
        private void bt_edit_Click(object sender, EventArgs e)
        {
            if (this.dgv_yuangong.SelectedRows.Count > 0)
            {
                string id = this.dgv_yuangong.SelectedRows[0].Cells[0].Value.ToString();
                // The stored permission string is kept so the later check can tell whether the
                // user changed the ticks.
                string old_quanxian = this.dgv_yuangong.SelectedRows[0].Cells["yuangongquanxianDataGridViewTextBoxColumn"].Value.ToString();
                int index = this.dgv_yuangong.SelectedRows[0].Index;
                if (this.tb_bianhao.Text.Trim() == "" || this.tb_name.Text.Trim() == "")
                {
                    local_class.info_message("信息不能为空");
                    this.tb_bianhao.Focus();
                    return;
                }
                if (this.tb_mima.Text.Trim() != this.tb_qurenmima.Text.Trim())
                {
                    local_class.info_message("密码输入不一致，请重新输入");
                    this.tb_qurenmima.Focus();
                    this.tb_qurenmima.SelectAll();
                    return;
                }
                string quanxian = GetQuanxin();
                // When the number in the box is the logged-in user's and the permissions differ,
                // the whole update is skipped, so name and password changes are not saved either.
                if (this.tb_bianhao.Text.Trim() == Frm_Main.yuangong_bianhao && quanxian != old_quanxian)
                {
                    local_class.info_message("自己不能修改自己的权限！");
                }
                else
                {
                    local_class.p_exen("update t_yuangongxinxi set yuangong_xingming='" + SqlText(this.tb_name.Text.Trim()) + "',yuangong_mima='" + SqlText(this.tb_mima.Text.Trim()) + "',yuangongquanxian='" + SqlText(quanxian) + "' where id=" + id + " ");
                    local_class.info_message("员工修改成功");
                }

                LoadData();
                // The reload rebuilds the grid, so the previously selected row index is reselected
                // to keep the edited employee in view.
                this.dgv_yuangong.Rows[index].Selected = true;

            }
        }
        /// <summary>
        /// Deletes the selected employee after confirmation, unless the number box holds the
        /// logged-in user's number.
        /// </summary>
        private void bt_del_Click(object sender, EventArgs e)
        {
            if (this.dgv_yuangong.SelectedRows.Count > 0)
            {

                string id = this.dgv_yuangong.SelectedRows[0].Cells[0].Value.ToString();
                if (this.tb_bianhao.Text.Trim() == Frm_Main.yuangong_bianhao)
                {
                    local_class.info_message("自己不能删除自己！");
                }
                else if (DialogResult.OK == MessageBox.Show("确定要删除该员工吗？", "软件提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                {
                    // The extra yuangong_bianhao condition means the SQL itself also never deletes
                    // the logged-in user's row.
                    local_class.p_exen("delete  from  t_yuangongxinxi    where id=" + id + " and yuangong_bianhao<>'" + SqlText(Frm_Main.yuangong_bianhao) + "'");
                    local_class.info_message("员工删除成功");

                }
                LoadData();
            }
        }
        /// <summary>
        /// Joins the text of every ticked item across all checklists in gb_quanxian, in control
        /// order, with no separator. For example, ticking items "A" and "B" gives "AB".
        /// </summary>
        private string GetQuanxin()
        {
            string quanxian = "";
            foreach (Control con in gb_quanxian.Controls)
            {
                if (con is CheckedListBox)
                {
                    CheckedListBox clb = (CheckedListBox)con;
                    for (int i = 0; i < clb.CheckedItems.Count; i++)
                    {
                        quanxian = quanxian + clb.GetItemText(clb.CheckedItems[i]);
                    }
                }
            }
            return quanxian;
        }
        /// <summary>
        /// Ticks each checklist item whose text appears anywhere inside the stored string
        /// (substring match) and clears the others, then returns the string unchanged.
        /// </summary>
        private string SetQuanxin(string quanxian)
        {
            foreach (Control con in gb_quanxian.Controls)
            {
                if (con is CheckedListBox)
                {
                    CheckedListBox clb = (CheckedListBox)con;
                    for (int i = 0; i < clb.Items.Count; i++)
                    {
                        if (quanxian.IndexOf(clb.GetItemText(clb.Items[i])) != -1)
                        {
                            clb.SetItemChecked(i, true);
                        }
                        else
                        {
                            clb.SetItemChecked(i, false);
                        }
                    }
                }
            }
            return quanxian;
        }
        /// <summary>
        /// Reloads all employees, removes the "001" row, binds the result to the grid, and puts
        /// focus back in the number box for the next entry.
        /// </summary>
        private void LoadData()
        {
            DataSet ds = local_class.p_dataset("select  * from t_yuangongxinxi ", "t_yuangongxinxi");
            ds = RemaveBianHao001(ds);
            local_class.Load_dataGrid(ds, dgv_yuangong);
            this.tb_bianhao.Focus();
            this.tb_bianhao.SelectAll();
        }
        /// <summary>
        /// Scans the first table and removes rows whose number is exactly "001"; a null DataSet is
        /// returned as is.
        /// </summary>
        private DataSet RemaveBianHao001(DataSet ds)
        {
            if (ds != null)
            {
                if (ds.Tables[0] != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (ds.Tables[0].Rows[i]["yuangong_bianhao"].ToString() == "001")
                            {
                                ds.Tables[0].Rows.RemoveAt(i);
                            }
                        }
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// After the grid loads, the cashier role is selected so its permission preset applies, and
        /// the number box becomes the keyboard's focus target.
        /// </summary>
        private void C_dianyuanxinxi_Load(object sender, EventArgs e)
        {
            this.dgv_yuangong.ForeColor = Color.Black;
            LoadData();
            this.rdb_shouyinyuan.Checked = true;
            this.folseControl = this.tb_bianhao;
            this.tb_bianhao.Focus();
        }
        /// <summary>
        /// Copies the selected row into the inputs by column position: 0 id, 1 number, 2 name, 3
        /// password (also filled into the confirmation box so edits pass the match check), 4
        /// permissions.
        /// </summary>
        private void dgv_yuangong_CurrentCellChanged(object sender, EventArgs e)
        {
            if (this.dgv_yuangong.SelectedRows.Count > 0)
            {
                string quanxian = this.dgv_yuangong.SelectedRows[0].Cells[4].Value.ToString();
                this.tb_bianhao.Text = this.dgv_yuangong.SelectedRows[0].Cells[1].Value.ToString();
                this.tb_name.Text = this.dgv_yuangong.SelectedRows[0].Cells[2].Value.ToString();
                this.tb_mima.Text = this.dgv_yuangong.SelectedRows[0].Cells[3].Value.ToString();
                this.tb_qurenmima.Text = this.dgv_yuangong.SelectedRows[0].Cells[3].Value.ToString();
                SetQuanxin(quanxian);
            }
        }
        /// <summary>
        /// Administrator preset: ticks all five permission groups.
        /// </summary>
        private void rdb_guanliyuan_CheckedChanged(object sender, EventArgs e)
        {
            ckb_jichushezhi.Checked = true;
            ckb_yiwuguanli.Checked = true;
            ckb_kehu.Checked = true;
            ckb_diannei.Checked = true;
            ckb_shuju.Checked = true;
        }
        /// <summary>
        /// Applies the cashier preset first, then reloads the clicked row, so the row's stored
        /// permissions override the preset items through SetQuanxin.
        /// </summary>
        private void dgv_yuangong_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ckb_jichushezhi.Checked = false;
            ckb_yiwuguanli.Checked = true;
            ckb_kehu.Checked = true;
            ckb_diannei.Checked = false;
            ckb_shuju.Checked = false;
            dgv_yuangong_CurrentCellChanged(sender, e);
        }
        /// <summary>
        /// Cashier preset: only the clothing and customer groups are ticked.
        /// </summary>
        private void rdb_shouyinyuan_CheckedChanged(object sender, EventArgs e)
        {
            ckb_jichushezhi.Checked = false;
            ckb_yiwuguanli.Checked = true;
            ckb_kehu.Checked = true;
            ckb_diannei.Checked = false;
            ckb_shuju.Checked = false;
        }
        /// <summary>
        /// Store-manager preset: the cashier groups plus in-store management.
        /// </summary>
        private void rdb_dianzhang_CheckedChanged(object sender, EventArgs e)
        {
            ckb_jichushezhi.Checked = false;
            ckb_yiwuguanli.Checked = true;
            ckb_kehu.Checked = true;
            ckb_diannei.Checked = true;
            ckb_shuju.Checked = false;
        }
        private void C_dianyuanxinxi_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Opens the on-screen keyboard, then returns focus to the input box last clicked.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            GongGongData.GetJianPan();
            this.folseControl.Focus();
        }

        //加载软件键盘数值
        private void SetText(string rtn)
        {
            if (this.control != null)
            {
                TextBox txt = this.control as TextBox;
                if (txt != null)
                {
                    txt.Text = rtn;
                }
                else
                {
                    NumericUpDown nud = this.control as NumericUpDown;
                    if (nud != null)
                    {
                        decimal v = Convert.ToDecimal(rtn);
                        if (v <= 100)
                            nud.Value = v;
                        else
                            nud.Value = 100;
                    }
                    else
                    {
                        ComboBox cb = this.control as ComboBox;
                        if (cb != null)
                        {
                            cb.Text = rtn;
                        }
                        else
                        {
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Each input's click handler records it as the box the keyboard button refocuses.
        /// </summary>
        private void tb_bianhao_Click(object sender, EventArgs e)
        {
            this.folseControl = this.tb_bianhao;
        }

        private void tb_name_Click(object sender, EventArgs e)
        {
            this.folseControl = this.tb_name;
        }

        private void tb_mima_Click(object sender, EventArgs e)
        {
            this.folseControl = this.tb_mima;
        }

        private void tb_qurenmima_Click(object sender, EventArgs e)
        {
            this.folseControl = this.tb_qurenmima;

        }

        private void ckb_listyiwu_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }
    }
}
