using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WFAxiyipujibanshouchiji
{
    /// <summary>
    /// 数据导出: the intake records of one day, ticked ones written to a file by
    /// Maticsoft.BLL.t_shouyi_kaidan.Daochu (read back by Frmdataru).
    /// Written for the build: the form that FrmDaohang's 导出 button opens was missing.
    /// </summary>
    public partial class FrmShouyiinfo : Form
    {
        private Maticsoft.BLL.t_shouyi_kaidan bll = new Maticsoft.BLL.t_shouyi_kaidan();
        private DataTable dt = null;

        public FrmShouyiinfo()
        {
            InitializeComponent();
        }

        private void FrmShouyiinfo_Load(object sender, EventArgs e)
        {
            dtpriqi.Value = DateTime.Today;
            LoadShouyi();
        }

        /// <summary>
        /// 当天 (dtpriqi) 的收衣记录, 都先勾选
        /// </summary>
        private void LoadShouyi()
        {
            dt = bll.GetListby("");
            dt.Columns.Add("xuanze", typeof(bool));
            for (int i = dt.Rows.Count - 1; i >= 0; i--)
            {
                DateTime shijian;
                if (!DateTime.TryParse(dt.Rows[i]["shouyi_shijian"].ToString(), out shijian) || shijian.Date != dtpriqi.Value.Date)
                    dt.Rows.RemoveAt(i);
                else
                    dt.Rows[i]["xuanze"] = true;
            }
            dgvshouyi.DataSource = dt;
            ckbquanxuan.Checked = true;
            lblshu.Text = "共 " + dt.Rows.Count + " 条";
        }

        private void btnchaxun_Click(object sender, EventArgs e)
        {
            LoadShouyi();
        }

        private void ckbquanxuan_Click(object sender, EventArgs e)
        {
            dgvshouyi.EndEdit();
            foreach (DataRow row in dt.Rows)
                row["xuanze"] = ckbquanxuan.Checked;
        }

        private void btndaochu_Click(object sender, EventArgs e)
        {
            dgvshouyi.EndEdit();
            List<string> ids = new List<string>();
            List<string> huiyuanids = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                if (!(row["xuanze"] is bool) || !(bool)row["xuanze"])
                    continue;
                ids.Add(row["id"].ToString());
                string huiyuanid = row["huiyuan_id"].ToString();
                if (huiyuanid != "" && !huiyuanids.Contains(huiyuanid))
                    huiyuanids.Add(huiyuanid);
            }
            if (ids.Count == 0)
            {
                MessageBox.Show("请选择要导出的记录！");
                return;
            }

            // The dialog is disposed here: under Mono a dialog left to the finalizer lays out this
            // form again after it is gone and ends the program with an error on exit.
            string file;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "导出文件(*.xml)|*.xml";
                sfd.FileName = "shouyi" + dtpriqi.Value.ToString("yyyyMMdd") + ".xml";
                if (sfd.ShowDialog() != DialogResult.OK)
                    return;
                file = sfd.FileName;
            }
            try
            {
                if (bll.Daochu(string.Join(",", ids.ToArray()), string.Join(",", huiyuanids.ToArray()), file))
                    MessageBox.Show("导出成功！");
                else
                    MessageBox.Show("没有可导出的记录！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出失败：" + ex.Message);
            }
        }

        private void btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shown once and then disposed: under Mono a form left to the finalizer is laid out again
        /// at exit, after its fonts are gone, and the program ends with an error.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Dispose();
        }
    }
}
