// A form the first commit does not hold: the main window hands it the tickets found for a phone
// number (xuanze_ds) and reads back the chosen one (PiaoDanhao), so it really asks.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    public class Y_xuanzheguke : Form
    {
        /// <summary>
        /// 待选择的票单
        /// </summary>
        public DataSet xuanze_ds;
        /// <summary>
        /// 选中的票单号，未选为空
        /// </summary>
        public string PiaoDanhao = "";
        private DataGridView dgv_xuanze;
        private Button btn_ok;
        private Button btn_cancel;

        public Y_xuanzheguke()
        {
            this.Name = "Y_xuanzheguke";
            this.Text = "选择票单";
            this.ClientSize = new Size(600, 360);
            this.StartPosition = FormStartPosition.CenterScreen;
            dgv_xuanze = new DataGridView { Location = new Point(10, 10), Size = new Size(580, 300), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            btn_ok = new Button { Location = new Point(420, 320), Size = new Size(80, 28), Text = "确定" };
            btn_cancel = new Button { Location = new Point(510, 320), Size = new Size(80, 28), Text = "取消", DialogResult = DialogResult.Cancel };
            btn_ok.Click += new EventHandler(btn_ok_Click);
            dgv_xuanze.CellDoubleClick += new DataGridViewCellEventHandler(dgv_xuanze_CellDoubleClick);
            this.Controls.Add(dgv_xuanze);
            this.Controls.Add(btn_ok);
            this.Controls.Add(btn_cancel);
            this.AcceptButton = btn_ok;
            this.CancelButton = btn_cancel;
            this.Load += new EventHandler(Y_xuanzheguke_Load);
        }

        /// <summary>
        /// Reads xuanze_ds once when the form loads, so it must be set before Show or ShowDialog.
        /// Only the first table is bound, and a null or table-less set leaves the grid empty.
        /// </summary>
        private void Y_xuanzheguke_Load(object sender, EventArgs e)
        {
            if (xuanze_ds != null && xuanze_ds.Tables.Count > 0)
            {
                dgv_xuanze.DataSource = xuanze_ds.Tables[0];
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (dgv_xuanze.CurrentRow != null && dgv_xuanze.Columns.Contains("piaodanhao"))
            {
                PiaoDanhao = dgv_xuanze.CurrentRow.Cells["piaodanhao"].Value.ToString();
            }
            // OK is returned even when there is no current row or no piaodanhao column, and
            // PiaoDanhao then stays empty, so callers must check it as well as the result.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void dgv_xuanze_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, and double-clicking it must not pick a ticket.
            if (e.RowIndex >= 0) btn_ok_Click(sender, e);
        }
    }
}
