/*
 * Gives the forms access to a Jet database in xiyi_db.config through one OleDbConnection. Queries
 * fill DataSets, statements run inside transactions and single values are read out. Beside these
 * sit helpers for dialogs, grid binding, MD5 text, card expiry, change, print settings and the
 * cash drawer. The connection is built in the constructor but not opened there: each method that
 * opens it closes it again on normal return, while the DataSet fills let the adapter open and
 * close it. Print counts and print mode live in PrintNummber.xml and SetHardware.ini beside the
 * database file.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using System.Text;
using System.Resources;
using System.Collections.Generic;

namespace 洗衣收银软件普及版
{
    public class local_class
    {
        public OleDbConnection con = null;
        /// <summary>
        /// cmd, da and tran are shared and replaced by each call, so one call must finish before
        /// another starts on the same instance.
        /// </summary>
        private OleDbCommand cmd = null;
        private OleDbDataAdapter da = null;
        private OleDbTransaction tran = null;
        /// <summary>
        /// Folder of the database file ending in a backslash, e.g. C:\App\xiyi_db.config gives
        /// C:\App\, and the file names below are joined to it with one more backslash.
        /// </summary>
        private string Application_Part = "";

        INIClass Print_InI = new INIClass();

        /// <summary>
        /// 初始化
        /// </summary>
        public local_class()
        {
            // |DataDirectory| is filled in from the AppDomain's DataDirectory, which for a desktop
            // program defaults to its own folder; nothing is opened here.
            string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\xiyi_db.config;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

            con = new OleDbConnection(constr);
            string filepart = Frm_Main.DB_FILEPART;
            Application_Part = Frm_Main.DB_FILEPART.Substring(0, filepart.LastIndexOf("\\") + 1);
        }



        /// <summary>
        ///创建数据集
        /// </summary>
        /// <param name="sql">创建数据集的sql</param>
        /// <param name="table_name">表的名称</param>
        /// <returns></returns>
        public DataSet p_dataset(string sql, string table_name)
        {
            if (con != null)
            {
                cmd = new OleDbCommand(sql, con);

                da = new OleDbDataAdapter(cmd);

                DataSet ds = new DataSet();

                // Fill opens a closed connection and closes it again afterwards, so no Open call
                // is needed; null comes back only when con is null.
                da.Fill(ds, table_name);

                return ds;
            }
            else
                return null;
        }

        /// <summary>
        /// Runs the same query as the other overload, but when rows come back it returns a new
        /// DataSet with just the first row; the int argument is not read, and an empty result is
        /// returned as filled.
        /// </summary>
        public DataSet p_dataset(string sql, string table_name, int i)
        {
            if (con != null)
            {
                cmd = new OleDbCommand(sql, con);

                da = new OleDbDataAdapter(cmd);

                DataSet ds = new DataSet();

                da.Fill(ds, table_name);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables[0].Copy();
                    dt.Rows.Clear();
                    // Copy keeps the schema and table name; re-adding one ItemArray turns, say, 5
                    // fetched rows into 1, marked Added rather than Unchanged.
                    dt.Rows.Add(ds.Tables[0].Rows[0].ItemArray);
                    DataSet aa = new DataSet();
                    aa.Tables.Add(dt);
                    return aa;
                }
                else
                {
                    return ds;
                }

            }
            else
                return null;
        }

        /// <summary>
        /// A summed amount as whole yuan for the bill's int fields; text that does not parse gives 0.
        /// </summary>
        public static int ParseAmount(string s)
        {
            double d;
            if (!double.TryParse(s, out d))
                return 0;
            // AwayFromZero turns 12.5 into 13 and -2.5 into -3, where the default banker's
            // rounding would give 12 and -2.
            return (int)Math.Round(d, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 数据库执行sql语句
        /// </summary>
        /// <param name="sql">执行语句</param>
        public void p_exen(string sql, params OleDbParameter[] parms)
        {
            if (con != null)
            {
                // Open throws if con is already open, so callers must leave it closed; the finally
                // block closes it again.
                con.Open();

                tran = con.BeginTransaction();
                cmd = new OleDbCommand(sql, con);
                // OleDb binds parameters by position, not by name, so parms must follow the order
                // of the placeholders in sql.
                cmd.Parameters.AddRange(parms);

                cmd.CommandType = CommandType.Text;

                cmd.Transaction = tran;
                try
                {
                    cmd.ExecuteNonQuery();

                    tran.Commit();
                }
                catch (Exception ex)
                {
                    string k = ex.ToString();
                    tran.Rollback();
                    tran.Dispose();
                    throw;
                }
                finally
                {
                    // A parameter object can belong to only one collection, so clearing here lets
                    // the caller's parameters be added to another command.
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                    tran.Dispose();
                    con.Close();
                }
            }
        }
        /// <summary>
        /// Runs every statement in one transaction: either all succeed and true is returned, or the
        /// first failure rolls back the earlier ones and false is returned with the exception
        /// swallowed; an empty list returns true.
        /// </summary>
        public bool P_exen(List<string> sql)
        {
            try
            {
                // Closing first lets Open succeed whether or not an earlier call left con open.
                con.Close();
                con.Open();

                tran = con.BeginTransaction();
                for (int i = 0; i < sql.Count; i++)
                {
                    cmd = new OleDbCommand(sql[i], con);

                    cmd.CommandType = CommandType.Text;

                    cmd.Transaction = tran;
                    cmd.ExecuteNonQuery();
                }
                
                tran.Commit();
                con.Close();
                return true;
            }
            catch (Exception ex)
            {
                string k = ex.ToString();
                tran.Rollback();
                tran.Dispose();
                con.Close();
                return false;
            }
        }
        /// <summary>
        /// 执行sql获取指定字段的值(返回值)
        /// </summary>
        /// <param name="sql">主sql</param>
        /// <param name="t_table">表的名字</param>
        /// <param name="t_title">指定字段</param>
        /// <returns></returns>
        public string p_fieldvalue(string sql, string t_table, string t_title)
        {
            // Runs the query twice: p_dataIsNull first checks for any result and null is returned
            // when there is none, then the rows are filled and column t_title of the first row is
            // returned as text.
            if (p_dataIsNull(sql) == 0)
                return null;
            {
                con.Open();
                DataSet ds = new DataSet();
                OleDbDataAdapter oda = new OleDbDataAdapter(sql, con);
                oda.Fill(ds, t_table);
                string result = ds.Tables[0].Rows[0][t_title].ToString();
                con.Close();
                return result;
            }
        }
        /// <summary>
        /// 判断指定的执行sql返回结果是否为空
        /// </summary>
        /// <param name="sql">执行sql</param>
        /// <returns></returns>
        public int p_dataIsNull(string sql)
        {
            // Opens con only when needed but closes it on both paths, so a connection that was
            // open on entry is closed on return.
            if (!(con.State == System.Data.ConnectionState.Open))
            {
                con.Open();
            }
            cmd = new OleDbCommand(sql, con);
            cmd.CommandType = CommandType.Text;
            // ExecuteScalar gives null only when there is no row; a row whose first column is NULL
            // yields DBNull and counts as a result, returning 1.
            if (cmd.ExecuteScalar() == null)
            {
                con.Close();
                return 0;
            }
            else
            {
                con.Close();
                return 1;
            }
        }


        public void info_message(string mes)
        {
            FrmTiShi fts = new FrmTiShi();
            fts.ValueData = mes;
            fts.ShowDialog();
           
        }
        public void info_message(string mes, int width, int height)
        {
            FrmTiShi fts = new FrmTiShi();
            fts.Height = height;
            fts.Width = width;
            fts.ValueData = mes;
            fts.ShowDialog();
        }
        public void info_shiyongmessage()
        {
            string nj = "试用版本不能进行数据备份、恢复，如果需要正常使用请联系软件经销商!";
            MessageBox.Show(nj, "软件提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public void Load_dataGrid(DataSet ds, DataGridView dgv)
        {
            // Under Mono a new source first moves the current cell off the old rows while they are still
            // selected, and rebinds a shown grid to its designer DataSet itself (one empty row): unselect, unbind
            dgv.ClearSelection();
            dgv.DataSource = null;
            dgv.DataSource = new DataTable();
            dgv.DataSource = ds.Tables[0].DefaultView;
        }

        public string p_jiami(string str)
        {
            //获取要加密的字段，并转化为Byte[]数组
            string pwd = str ;
            Byte[] testEncrypt;
            // Encoding.Default is the system ANSI code page, so the same text can hash differently
            // on a machine with another code page.
            Byte[] testPwd = System.Text.Encoding.Default.GetBytes(pwd);
            //进行MD5加密
            testEncrypt = new MD5CryptoServiceProvider().ComputeHash(testPwd);
            //将加密后的字段从Byte[]数组转化为字符串
            string endpass = BitConverter.ToString(testEncrypt);
            //去掉加密后字符串中的“-”
            endpass = Regex.Replace(endpass, "-", "");
            // BitConverter gives uppercase hex pairs, so with dashes removed the result is 32
            // characters.
            return endpass;
        }

        /// <summary>
        /// Inserts the Added rows of ds.Tables[0] into t_yiwuguadian; the adapter has only an
        /// insert command, so modified or deleted rows in that table make Update throw.
        /// </summary>
        public void inset_guadian(DataSet ds)
        {
            con.Open();
            OleDbDataAdapter oda = new OleDbDataAdapter();
            oda.SelectCommand = new OleDbCommand("select quyu,yijiahao,shifou_zhanyong,shifou_DianNao,portNum from t_yiwuguadian", con);
            oda.InsertCommand = new OleDbCommand("insert  into  t_yiwuguadian(quyu,yijiahao,shifou_zhanyong,shifou_DianNao,portNum)values(@quyu,@yijiahao,@shifou_zhanyong,@shifou_DianNao,@portNum)", con);
            // Each parameter takes its value from the same-named row column; OleDb matches them by
            // position, so their order must follow the VALUES list.
            oda.InsertCommand.Parameters.Add("@quyu", System.Data.OleDb.OleDbType.VarChar, 50, "quyu");
            oda.InsertCommand.Parameters.Add("@yijiahao", System.Data.OleDb.OleDbType.VarChar, 50, "yijiahao");
            oda.InsertCommand.Parameters.Add("@shifou_zhanyong", System.Data.OleDb.OleDbType.VarChar, 50, "shifou_zhanyong");
            oda.InsertCommand.Parameters.Add("@shifou_DianNao", System.Data.OleDb.OleDbType.VarChar, 50, "shifou_DianNao");
            oda.InsertCommand.Parameters.Add("@portNum", System.Data.OleDb.OleDbType.VarChar, 50, "portNum");
            oda.InsertCommand.UpdatedRowSource = System.Data.UpdateRowSource.None;
            System.Data.DataSet tempds = new System.Data.DataSet();
            oda.Fill(tempds);
            tempds = ds;
            oda.Update(ds.Tables[0]);
            ds.Dispose();
            con.Close();
        }

        #region 根据会员卡 判断此卡是否过期
        /// <summary>
        /// 根据会员卡 判断此卡是否过期
        /// </summary>
        /// <param name="kahao">卡号</param>
        public bool Ka_isjiezhi(string kahao)
        {
            // Single quotes are doubled so a card number containing ' stays inside the SQL string
            // literal.
            string safeKahao = (kahao ?? "").Replace("'", "''");
            string jiezhi = this.p_fieldvalue("select jiezhi_shijian from t_huiyuan_faka where huiyuan_kahao='" + safeKahao + "'", "t_huiyuan_faka", "jiezhi_shijian");
            // No card row (null), an empty expiry or 无 all count as valid, so true is returned.
            if (!string.IsNullOrEmpty(jiezhi) && jiezhi != "无")
            {
                string x = jiezhi;
                // DateTime.Parse uses the current culture and throws on text it cannot read; a
                // date without time parses as midnight, so the card counts as expired from the
                // start of that day.
                if (DateTime.Now >= DateTime.Parse(x))
                {
                    this.info_message("此卡已到期，请查看此卡期限，查看方法->初始设置-》会员卡类设置");
                    return false;
                }
            }
            return true;
        }
        #endregion
        #region  找零
        public void zhaoling(decimal yingshou, decimal shishou)
        {
            // Only overpayment shows a message: due 35.5 and paid 50 gives 应找零14.50元, while exact
            // or short payment shows nothing.
            if (yingshou - shishou < 0)
            {
                decimal z = shishou - yingshou;
                this.info_message("应找零" + z.ToString("F2") + "元");
            }
        }
        #endregion

        #region 加载打印数量
        /// <summary>
        /// Reads the counts with their schema when PrintNummber.xml exists; otherwise builds a
        /// one-row table with every count "1", saves it and returns that.
        /// </summary>
        public DataSet GetPint_Nummber()
        {
            DataSet Printds = null;
            if (File.Exists(Application_Part + "\\PrintNummber.xml"))
            {
                Printds = new DataSet();
                Printds.ReadXml(Application_Part + "\\PrintNummber.xml", XmlReadMode.ReadSchema);
            }
            else
            {
                Printds = new DataSet();
                DataTable dt = new DataTable("PrintNummber");
                DataColumn dc1 = new DataColumn("收衣现金");
                DataColumn dc2 = new DataColumn("收衣磁条");
                DataColumn dc3 = new DataColumn("收衣IC");
                DataColumn dc4 = new DataColumn("收衣射频");
                DataColumn dc5 = new DataColumn("取衣现金");
                DataColumn dc6 = new DataColumn("送洗");
                DataColumn dc7 = new DataColumn("返洗");
                DataColumn dc8 = new DataColumn("退款");
                DataColumn dc9 = new DataColumn("发卡");
                DataColumn dc10 = new DataColumn("续卡");
                DataColumn dc11 = new DataColumn("补卡");
                DataColumn dc12 = new DataColumn("退卡");
                DataColumn dc13 = new DataColumn("其他");
                DataColumn dc14 = new DataColumn("结账单");
                dt.Columns.Add(dc1);
                dt.Columns.Add(dc2);
                dt.Columns.Add(dc3);
                dt.Columns.Add(dc5);
                dt.Columns.Add(dc6);
                dt.Columns.Add(dc7);
                dt.Columns.Add(dc8);
                dt.Columns.Add(dc9);
                dt.Columns.Add(dc10);
                dt.Columns.Add(dc11);
                dt.Columns.Add(dc12);
                dt.Columns.Add(dc13);
                dt.Columns.Add(dc14);
                // 收衣射频 is added last, so by position it is the final column though declared
                // fourth; lookups by name are unaffected.
                dt.Columns.Add(dc4);
                Printds.Tables.Add(dt);
                DataRow dr = dt.NewRow();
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
                dt.Rows.Add(dr);
                Printds.WriteXml(Application_Part + "\\PrintNummber.xml", XmlWriteMode.WriteSchema);
            }
            return Printds;
        }
        #region  保存打印数量
        public void SetPint_Nummber(DataSet Save_ds)
        {
            Save_ds.WriteXml(Application_Part + "\\PrintNummber.xml", XmlWriteMode.WriteSchema);
        }
        #endregion
        #endregion
        #region 打印方式
        public int get_printtype()
        {
            // Stays 0 when SetHardware.ini is missing or PrintMode is empty; e.g. PrintMode=2
            // gives 2, and non-numeric text makes int.Parse throw.
            int i_p = 0;
            Print_InI.inipath = Application_Part + "\\SetHardware.ini";

            if (Print_InI.ExistINIFile())
            {
                string fasongPrint = Print_InI.IniReadValue("Print", "PrintMode");
                if (fasongPrint == null || fasongPrint == "")
                    fasongPrint = "0";
                i_p = int.Parse(fasongPrint);
            }
            return i_p;
        }
        #endregion
        #region 打开钱箱
        /// <summary>
        /// 打开钱箱
        /// </summary>
        /// <returns></returns>
        public bool OpenCashDrawer()
        {
            bool sucess_flag = false;
            NoDriverPrint noprint = new NoDriverPrint();
            // NoDriverPrint.state is static; the device is opened only while it is below 1, and
            // the returned flag comes from that OpenDevice call alone.
            if (NoDriverPrint.state < 1)
                sucess_flag = noprint.OpenDevice(1);

            // The drawer command is sent even when the device was not opened here, so false can be
            // returned after the drawer command went out.
            noprint.OpenCashDrawer();

            if (NoDriverPrint.state > 0)
            {
                noprint.CloseDevice();
            }
            return sucess_flag;
        }
        #endregion


    }
}
