/*
 * Helpers for a Windows Forms app that works over one OleDb connection built from
 * Config.connectionString. They cover queries into data sets, single-statement execution inside a
 * transaction, single-value lookups, MD5 password hashing, message-box prompts for card expiry and
 * change, and a print copy-count table stored in an XML file. The command, adapter and transaction
 * fields are shared and replaced by each call, so one instance serves one caller at a time. p_exen
 * opens the connection itself, so the connection must be closed when it is called.
 */
using System.Web;
using System;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using FastReport;
using FastReport.Barcode;
using System.Text.RegularExpressions;
using WFAxiyipujibanshouchiji;
using WFA拍照;
namespace 洗衣收银软件普及版
{
    public class local_class
    {
        /// <summary>
        /// Public and created once per instance; every query runs over it.
        /// </summary>
        public OleDbConnection con = null;
        private OleDbCommand cmd = null;
        private OleDbDataAdapter da = null;
        private OleDbTransaction tran = null;
        /// <summary>
        /// The application's startup folder, where PrintNummber.xml is read and written.
        /// </summary>
        String Application_Part = System.Windows.Forms.Application.StartupPath;
        public local_class()
        {
            String ConString = Config.connectionString;
            con = new OleDbConnection(ConString);
        }
        /// <summary>
        /// 返回数据集
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="table_name"></param>
        /// <returns></returns>
        public DataSet p_dataset(string sql, string table_name)
        {
            // con is set in the constructor, so null is returned only if a caller has cleared the
            // public field. Fill opens a closed connection and closes it again by itself.
            if (con != null)
            {
                cmd = new OleDbCommand(sql, con);
                da = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, table_name);
                return ds;
            }
            else
            {
                return null;
            }
        }
        public DataSet p_dataset(string sql, string table_name, int i)
        {
            if (con != null)
            {
                cmd = new OleDbCommand(sql, con);
                da = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, table_name);
                // When rows exist, a copy of the table keeps only the first row, so the result has
                // at most one row. With no rows, the original empty data set is returned.
                if (ds.Tables[0].Rows.Count>0)
                {
                    DataTable dt = ds.Tables[0].Copy();
                    // Copy brings every row along, so the rows are cleared before the first row's
                    // values are added back.
                    dt.Rows.Clear();
                    dt.Rows.Add(ds.Tables[0].Rows[0].ItemArray);
                    DataSet ds1 = new DataSet();
                    ds1.Tables.Add(dt);
                    return ds1;

                    
                }
                else
                {
                    return ds;
                }
            }
            else { return null; }
        }
        /// <summary>
        /// 执行sql语句
        /// </summary>
        /// <param name="sql"></param>
        public void p_exen(string sql)
        {
            if (con != null)
            {
                // Open throws if the connection is already open.
                con.Open();
                tran = con.BeginTransaction();//开启事务
                cmd = new OleDbCommand(sql, con);
                cmd.CommandType = CommandType.Text;
                // The command must be enlisted in the transaction, or OleDb refuses to run it
                // while a transaction is pending on the connection.
                cmd.Transaction = tran;
                try
                {
                    {
                        cmd.ExecuteNonQuery();
                        tran.Commit();

                    }
                }
                catch (Exception e1)
                {
                    string aaa = e1.ToString();
                    // After the rollback the error is rethrown, so the caller sees the original
                    // failure and none of the statement's changes are kept.
                    tran.Rollback();//回滚
                    tran.Dispose();
                    throw;
                }
                finally
                {
                    // Runs on both success and failure, closing the connection so the next call
                    // can open it again.
                    cmd.Dispose();//释放资源
                    tran.Dispose();//释放资源
                    con.Close();
                }
            }
        }
        /// <summary>
        /// 返回查询第一行第一列字段值
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="t_table"></param>
        /// <param name="t_title"></param>
        /// <returns></returns>
        public string p_fieldvalue(string sql, string t_table, string t_title)
        {
            string selectstr;
            // This runs the query once just to test for rows. ExecuteScalar gives null when there
            // are no rows, and null is then returned. A row whose first cell is DBNull still
            // counts as found.
            if (p_dataIsNull(sql) == 0)
                return null;
            else
            {
                con.Open();
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                da.Fill(ds, t_table);
                // Reads the named column of the first row. ToString turns a DBNull cell into an
                // empty string.
                selectstr = ds.Tables[0].Rows[0][t_title].ToString();
                con.Close();
            }
            return selectstr;
        }
        /// <summary>
        /// 返回一个整数（若为0，查询结果为空值，否则查询结果非空）
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public int p_dataIsNull(string sql)
        {
            // Opens the connection only when needed, so it works whether the connection is open or
            // closed, but it always closes it before returning.
            if (!(con.State == ConnectionState.Open))
            {
                con.Open();
            }
            cmd = new OleDbCommand(sql, con);
            cmd.CommandType = CommandType.Text;
            int i;
            if (cmd.ExecuteScalar() == null)
                i = 0;
            else
                i = 1;
            con.Close();
            return i;
        }
        /// <summary>
        /// 消息框提示
        /// </summary>
        /// <param name="mes"></param>
        public void info_message(string mes)
        {
            MessageBox.Show(mes, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public void info_message(string mes, int width, int height)
        {
        }
        public void info_shiyongmessage()
        {
            string mes = "试用版本不能进行数据备份、恢复，如果需要正常使用请联系软件经销商!";
            MessageBox.Show(mes, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 加载数据集
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="dgv"></param>
        public void Load_dataGrid(DataSet ds, DataGridView dgv)
        {
            // Binding a blank table first detaches the previous source before the new view is
            // bound.
            dgv.DataSource = new DataTable();
            dgv.DataSource = ds.Tables[0].DefaultView;
        }


        /// <summary>
        /// 加密密码
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string p_jiami(string str)
        {
            string s1 = str;
            byte[] iResult;
            // The bytes come from the system's default code page, so the same text can hash
            // differently on machines that use different code pages.
            byte[] btInput = System.Text.Encoding.Default.GetBytes(s1);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            iResult = md5.ComputeHash(btInput);
            // BitConverter writes uppercase pairs joined by dashes. For example, bytes 0x0A,0xFF
            // become "0A-FF", which becomes "0AFF" once the dashes are removed; a full MD5 hash
            // gives 32 hex characters.
            string temp = System.BitConverter.ToString(iResult);
            temp = System.Text.RegularExpressions.Regex.Replace(temp, "-", "");
            return temp;
        }



        /// <summary>
        /// 插入寄存柜的状况
        /// </summary>
        /// <param name="ds"></param>
        public void inset_guadian(DataSet ds)
        {
            con.Open();
            OleDbDataAdapter da1 = new OleDbDataAdapter();
            da1.SelectCommand = new OleDbCommand("select quyu,yijiahao,shifou_zhanyong,shifou_DianNao,portNum from t_yiwuguadian", con);
            // OleDb binds parameters by position, so the five parameters are added in the same
            // order as the values list. Each one reads the same-named column of the row being
            // inserted.
            da1.InsertCommand = new OleDbCommand("insert  into  t_yiwuguadian(quyu,yijiahao,shifou_zhanyong,shifou_DianNao,portNum)values(@quyu,@yijiahao,@shifou_zhanyong,@shifou_DianNao,@portNum)", con);
            da1.InsertCommand.Parameters.Add("@quyu", OleDbType.VarChar, 50, "quyu");
            da1.InsertCommand.Parameters.Add("@yijiahao", OleDbType.VarChar, 50, "yijiahao");
            da1.InsertCommand.Parameters.Add("@shifou_zhanyong", OleDbType.VarChar, 50, "shifou_zhanyong");
            da1.InsertCommand.Parameters.Add("@shifou_DianNao", OleDbType.VarChar, 50, "shifou_DianNao");
            da1.InsertCommand.Parameters.Add("@portNum", OleDbType.VarChar, 50, "portNum");
            da1.InsertCommand.UpdatedRowSource = UpdateRowSource.None;
            DataSet datasets1 = new DataSet();
            da1.Fill(datasets1);
            datasets1 = ds;
            // Update runs the insert command for each row in the first table whose state is Added.
            // The data set that was passed in is disposed afterwards.
            da1.Update(ds.Tables[0]); ds.Dispose();
            con.Close();
        }

        /// <summary>
        /// 判断卡是否过期
        /// </summary>
        /// <param name="kahao"></param>
        /// <returns></returns>
        public bool Ka_isjiezhi(string kahao)
        {
            // Single quotes in the card number are doubled so the number stays inside the SQL
            // string literal. A null card number is treated as empty.
            string jiezhi = p_fieldvalue("select jiezhi_shijian from t_huiyuan_faka where huiyuan_kahao='" + (kahao ?? "").Replace("'", "''") + "'", "t_huiyuan_faka", "jiezhi_shijian");
            // An empty, missing or "无" expiry means the card has no end date and counts as valid.
            if (!string.IsNullOrEmpty(jiezhi) && jiezhi != "无")
            {
                // Parse throws on text that is not a date, so a malformed expiry ends the check
                // with an exception.
                DateTime jiezhitime = System.DateTime.Parse(jiezhi);
                // The comparison is inclusive: a card is refused from the stored moment itself,
                // not only after it.
                if (System.DateTime.Now >= jiezhitime)
                {
                    info_message("此卡已到期，请查看此卡期限，查看方法->初始设置-》会员卡类设置");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 结账找零提示
        /// </summary>
        /// <param name="yingshou"></param>
        /// <param name="shishou"></param>
        public void zhaoling(decimal yingshou, decimal shishou)
        {
            // A message appears only on overpayment. For example, yingshou 38.50 with shishou 50
            // shows "应找零11.50元", while an exact or short payment shows nothing.
            if ((yingshou - shishou) < 0)
            {
                decimal huo = shishou - yingshou;
                info_message("应找零" + huo.ToString("F2") + "元");
            }
        }
        public DataSet GetPint_Nummber()
        {
            DataSet Get_Pint_Nummber = null;
            // The file is read with its schema, so the column names come back as they were saved.
            if (File.Exists(Application_Part + "\\PrintNummber.xml"))
            {
                Get_Pint_Nummber = new DataSet();
                Get_Pint_Nummber.ReadXml(Application_Part + "\\PrintNummber.xml", XmlReadMode.ReadSchema);

            }
            else
            {
                Get_Pint_Nummber = new DataSet();
                // Builds a default table with 14 copy-count columns and one row where each count
                // is "1". It is saved so that later calls read the file instead.
                DataTable table = new DataTable("PrintNummber");
                DataColumn column = new DataColumn("收衣现金");
                DataColumn column1 = new DataColumn("收衣磁条");
                DataColumn column2 = new DataColumn("收衣IC");
                DataColumn column3 = new DataColumn("收衣射频");
                DataColumn column4 = new DataColumn("取衣现金");
                DataColumn column5 = new DataColumn("送洗");
                DataColumn column6 = new DataColumn("返洗");
                DataColumn column7 = new DataColumn("退款");
                DataColumn column8 = new DataColumn("发卡");
                DataColumn column9 = new DataColumn("续卡");
                DataColumn column10 = new DataColumn("补卡");
                DataColumn column11 = new DataColumn("退卡");
                DataColumn column12 = new DataColumn("其他");
                DataColumn column13 = new DataColumn("结账单");
                table.Columns.Add(column);
                table.Columns.Add(column1);
                table.Columns.Add(column2);
                table.Columns.Add(column4);
                table.Columns.Add(column5);
                table.Columns.Add(column6);
                table.Columns.Add(column7);
                table.Columns.Add(column8);
                table.Columns.Add(column9);
                table.Columns.Add(column10);
                table.Columns.Add(column11);
                table.Columns.Add(column12);
                table.Columns.Add(column13);
                // 收衣射频 is added last, so it is the final column in the table and in the saved
                // file, even though it was created fourth.
                table.Columns.Add(column3);
                Get_Pint_Nummber.Tables.Add(table);
                DataRow dr = table.NewRow();
                dr["收衣现金"] = "1";
                dr["收衣磁条"] = "1";
                dr["收衣IC"] = "1";
                dr["收衣射频"] = "1";
                dr["取衣现金"] = "1";
                dr["送洗"] = "1";
                dr["返洗"] = "1";
                dr["退款"] = "1";
                dr["发卡"] = "1";
                dr["续卡"] = "1";
                dr["补卡"] = "1";
                dr["退卡"] = "1";
                dr["其他"] = "1";
                dr["结账单"] = "1";
                table.Rows.Add(dr);
                Get_Pint_Nummber.WriteXml(Application_Part + "\\PrintNummber.xml", XmlWriteMode.WriteSchema);
            }
            return Get_Pint_Nummber;
        }

        /// <summary>
        /// 保存打印份数
        /// </summary>
        /// <param name="Save_ds"></param>
        public void SetPint_Nummber(DataSet Save_ds)
        {
            // Overwrites the whole file, including its schema, in the same form that
            // GetPint_Nummber reads back.
            Save_ds.WriteXml(Application_Part + "\\PrintNummber.xml", XmlWriteMode.WriteSchema);
        }

// 获取打印机类型
        public int get_printtype()
        {
            
            int printtype = 0;
           
            return printtype;
        }
      
        public bool OpenCashDrawer()
        {
            bool com = false;
          
            return com;
        }
        
    }
}
