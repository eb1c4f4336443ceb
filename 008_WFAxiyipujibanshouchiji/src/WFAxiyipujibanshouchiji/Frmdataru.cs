using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace WFAxiyipujibanshouchiji
{
    /// <summary>
    /// 数据导入: reads a file written by 数据导出 (Maticsoft.BLL.t_shouyi_kaidan.Daochu) and adds
    /// its intake records; the customers come along by name and phone. A record whose barcode
    /// (tiaomahao), ticket number (piaodanhao) and intake time are already here is not added again:
    /// every copy numbers its barcodes from the same start.
    /// Written for the build: the form that FrmDaohang's 导入 button opens was missing.
    /// </summary>
    public partial class Frmdataru : Form
    {
        private Maticsoft.BLL.t_shouyi_kaidan bll = new Maticsoft.BLL.t_shouyi_kaidan();
        private DataSet ds = null;

        public Frmdataru()
        {
            InitializeComponent();
        }

        private void btnxuanze_Click(object sender, EventArgs e)
        {
            string file;
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "导出文件(*.xml)|*.xml";
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                file = ofd.FileName;
            }
            try
            {
                DataSet du = new DataSet();
                // ReadSchema takes the column types from the schema stored in the file, so the
                // columns are not all read back as text.
                du.ReadXml(file, XmlReadMode.ReadSchema);
                if (!du.Tables.Contains("t_shouyi_kaidan"))
                {
                    MessageBox.Show("不是导出的数据文件！");
                    return;
                }
                // This is set only after the table check, so a file of another kind leaves the
                // earlier choice in place.
                ds = du;
                txtwenjian.Text = file;
                dgvdaoru.DataSource = ds.Tables["t_shouyi_kaidan"];
                lblshu.Text = "共 " + ds.Tables["t_shouyi_kaidan"].Rows.Count + " 条";
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取文件失败：" + ex.Message);
            }
        }

        private void btndaoru_Click(object sender, EventArgs e)
        {
            if (ds == null)
            {
                MessageBox.Show("请选择要导入的文件！");
                return;
            }
            try
            {
                // 顾客: 导出文件中的 huiyuan_id → 本机的 huiyuan_id
                Maticsoft.DAL.t_shouyi_kaidan dal = new Maticsoft.DAL.t_shouyi_kaidan();
                // The keys are the export's ids as text. A record whose id is not among them keeps
                // that id unchanged. With no t_huiyuan_faka table, every id is kept.
                Dictionary<string, int> huiyuan = new Dictionary<string, int>();
                if (ds.Tables.Contains("t_huiyuan_faka"))
                {
                    foreach (DataRow row in ds.Tables["t_huiyuan_faka"].Rows)
                        huiyuan[row["huiyuan_id"].ToString()] = dal.GetHuiyuanId(row["huiyuan_xingming"].ToString(), row["huiyuan_shouji"].ToString());
                }

                HashSet<string> yiyoude = new HashSet<string>();
                foreach (Maticsoft.Model.t_shouyi_kaidan row in bll.GetModelList(""))
                    yiyoude.Add(Jilu(row));

                int daoru = 0, yiyou = 0;
                foreach (Maticsoft.Model.t_shouyi_kaidan model in bll.DataTableToList(ds.Tables["t_shouyi_kaidan"]))
                {
                    // Records without a barcode are always added, even when they repeat.
                    if (!string.IsNullOrEmpty(model.tiaomahao) && yiyoude.Contains(Jilu(model)))
                    {
                        yiyou++;
                        continue;
                    }
                    int huiyuanid;
                    if (model.huiyuan_id.HasValue && huiyuan.TryGetValue(model.huiyuan_id.Value.ToString(), out huiyuanid))
                        model.huiyuan_id = huiyuanid;
                    if (bll.Add(model) != "")
                    {
                        daoru++;
                        // The key is remembered once the record is added, so a record that appears
                        // twice in the file goes in only once.
                        yiyoude.Add(Jilu(model));
                    }
                }
                MessageBox.Show("导入成功 " + daoru + " 条" + (yiyou > 0 ? "，已有的 " + yiyou + " 条未导入" : "") + "！");
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入失败：" + ex.Message);
            }
        }

        /// <summary>
        /// This builds the key of a record. Nulls become empty text and the time is cut to the
        /// second. Barcode "0001", ticket "12" and no time give "0001|12|".
        /// </summary>
        private static string Jilu(Maticsoft.Model.t_shouyi_kaidan model)
        {
            return model.tiaomahao + "|" + model.piaodanhao + "|" + (model.shouyi_shijian.HasValue ? model.shouyi_shijian.Value.ToString("yyyy-MM-dd HH:mm:ss") : "");
        }

        private void btnexit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
