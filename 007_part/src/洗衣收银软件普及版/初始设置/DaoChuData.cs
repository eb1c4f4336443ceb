using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace 洗衣收银软件普及版.初始设置
{
    /// <summary>
    /// 导出洗衣数据到Excel (.xls): C_yiwuxinxi's export gathers the garment list, the garment
    /// attributes and the service items, lays each table out on its own sheet, and writes the
    /// workbook to the file the user picks.
    /// </summary>
    public class DaoChuData
    {
        local_class local_class = new local_class();
        private HSSFWorkbook workbook;

        /// <summary>
        /// 读取衣物名称、衣物属性、服务项目
        /// </summary>
        public DataSet GetAllData()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(Read("select yw_dalei,yw_name,yw_jiage,quyu,ZhuJiFu from t_yiwuxinxi order by yw_dalei,id", "衣物名称",
                "衣物大类", "衣物名称", "价格", "区域", "助记符"));
            ds.Tables.Add(Read("select yanse,tezheng,pinpai,fujian,zhuangtai from t_yiwushuxing order by id", "衣物属性",
                "颜色", "特征", "品牌", "附件", "瑕疵"));
            ds.Tables.Add(Read("select fuwu_name from t_fuwuxiangmu order by id", "服务项目", "服务项目"));
            return ds;
        }

        private DataTable Read(string sql, string name, params string[] captions)
        {
            // Copy detaches the table from the DataSet p_dataset made; a DataTable can belong to
            // only one DataSet, and adding the original to ds would throw.
            DataTable dt = local_class.p_dataset(sql, name).Tables[0].Copy();
            dt.TableName = name;
            // Captions go to columns by position; surplus captions or columns are skipped, and an
            // uncaptioned column shows its column name.
            for (int i = 0; i < captions.Length && i < dt.Columns.Count; i++)
            {
                dt.Columns[i].Caption = captions[i];
            }
            return dt;
        }

        /// <summary>
        /// 每个表一张工作表：第 firstRow 行为列名，其后每行一条记录
        /// </summary>
        public void DaoChu(DataSet ds, int firstRow)
        {
            workbook = new HSSFWorkbook();
            foreach (DataTable dt in ds.Tables)
            {
                // Sheet names come from the table names, which must differ within one workbook.
                ISheet sheet = workbook.CreateSheet(dt.TableName);
                // Rows are zero-based: with firstRow 0 the header is Excel row 1 and the first
                // record row 2.
                IRow header = sheet.CreateRow(firstRow);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    header.CreateCell(c).SetCellValue(dt.Columns[c].Caption);
                }
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(firstRow + 1 + r);
                    for (int c = 0; c < dt.Columns.Count; c++)
                    {
                        object value = dt.Rows[r][c];
                        ICell cell = row.CreateCell(c);
                        // Numbers become numeric cells; DBNull becomes an empty text cell and
                        // anything else its ToString text.
                        if (value is decimal || value is double || value is float || value is int || value is long || value is short)
                            cell.SetCellValue(Convert.ToDouble(value));
                        else
                            cell.SetCellValue(value == null || value == DBNull.Value ? "" : value.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 写入文件并关闭工作簿
        /// </summary>
        public void CloseIng(string fileName)
        {
            // Without a prior DaoChu nothing is written. FileMode.Create overwrites an existing
            // file.
            if (workbook == null) return;
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
            workbook.Close();
            // Cleared so a repeated call writes nothing.
            workbook = null;
        }
    }
}
