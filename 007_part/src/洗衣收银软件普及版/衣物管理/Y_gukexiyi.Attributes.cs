using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace 洗衣收银软件普及版.衣物管理
{
    // Copies of the methods that 007's pieces call and that only the handheld edition's copy of
    // this form holds (008_WFAxiyipujibanshouchiji/src/洗衣收银软件普及版/衣物管理/,
    // Y_gukexiyi.ButtonsAndRfCheckout.cs and Y_gukexiyi.KeyboardAndScroll.cs). The highlight
    // reads this form's grid columns (DatagridRow), which stand one further right than 008's.
    public partial class Y_gukexiyi : Form
    {
        private void ShuXing_Load()
        {
            DataSet ds = null;
            string column_shuxingname = "yanse";
            DataSet dsTemp = null;
            // index is the grid column that holds this attribute; -1 means there is no
            // highlighting.
            int index = -1;
            if (yiwu_shuxing == "颜色")
            {
                column_shuxingname = "yanse";
                dsTemp = YanSeHuanCun;
                index = (int)DatagridRow.颜色;
            }
            else if (yiwu_shuxing == "品牌")
            {
                column_shuxingname = "pinpai";
                dsTemp = PinPaiHuanCun;
                index = (int)DatagridRow.品牌;
            }
            else if (yiwu_shuxing == "附件")
            {
                column_shuxingname = "fujian";
                dsTemp = FuJianHuanCun;
                index = (int)DatagridRow.附件;
            }
            else if (yiwu_shuxing == "特征")
            {
                column_shuxingname = "tezheng";
                dsTemp = TeZhengHuanCun;
                index = (int)DatagridRow.特征;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                column_shuxingname = "zhuangtai";
                dsTemp = XiaCiHuanCun;
                index = (int)DatagridRow.瑕疵;
            }
           
            if (yiwu_shuxing == "服务")
            {
                 if (FuWuHuanCun==null)
                {
                    ds = this.local_class.p_dataset("select  fuwu_name from t_fuwuxiangmu ", "t_fuwuxiangmu");
                    this.FuWuHuanCun = ds;
                }
                 else
                {
                    ds = FuWuHuanCun;
                }
                 index = 5;
            }
            else
            {
                if (dsTemp==null)
                {
                    // The column name comes only from the fixed literals above, never from user
                    // input, which is why it is concatenated into the SQL.
                    ds = this.local_class.p_dataset("select  " + column_shuxingname + " from t_yiwushuxing where " + column_shuxingname + " is not null", "t_yiwushuxing");
                    SetHuanCun(column_shuxingname, (ds));
                }
                else
                {
                    ds = dsTemp;
                }
                
            }
            this.panel4.Tag = yiwu_shuxing;
            this.tableShuXing.Controls.Clear();
            this.panel4.AutoScroll = true;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Button bt = new Button();
                bt.Click += new EventHandler(btnShuXing_Click);
                bt.MouseEnter += new EventHandler(btnShuXing_MouseEnter);
                bt.MouseLeave += new EventHandler(btnShuXing_MouseLeave);
                bt.ImageList = imageList1;
                bt.Dock = DockStyle.Fill;
                bt.Text = ds.Tables[0].Rows[i][0].ToString();
                // The highlight also uses substring matching, so a short name is marked whenever a
                // longer stored name contains it.
                if (dgv_shouyilist.SelectedRows.Count >0&&index!=-1)
                {
                    object val = dgv_shouyilist.SelectedRows[0].Cells[index].Value;
                    if (val!=null&&!string.IsNullOrEmpty (val.ToString ()))
                    {
                        if (val.ToString().Contains(bt.Text))
                        {
                            bt.BackColor = Color.FromArgb(102, 205, 170);
                        }
                    }
                   
                }
               
                this.tableShuXing.Controls.Add(bt);
            }
        }
        private void SetHuanCun(string column_shuxingname,DataSet dsTemp)
        {
            if (column_shuxingname == "yanse")
            {
                YanSeHuanCun = dsTemp;
            }
            else if (column_shuxingname == "pinpai")
            {
                PinPaiHuanCun = dsTemp;
            }
            else if (column_shuxingname == "fujian")
            {
                FuJianHuanCun = dsTemp;
            }
            else if (column_shuxingname == "tezheng")
            {
                TeZhengHuanCun = dsTemp;
            }
            else if (column_shuxingname == "zhuangtai")
            {
                XiaCiHuanCun = dsTemp;
            }
        }
        private void ShuXing_Load(string strABCDEFG)
        {
            this.plFuWu.Visible = false;
            this.plABC.Visible  = false;
            DataSet ds = null;
            string column_shuxingname = "yanse";
            int index = -1;
            if (yiwu_shuxing == "颜色")
            {
                column_shuxingname = "yanse";
                index = (int)DatagridRow.颜色;
            }
            else if (yiwu_shuxing == "品牌")
            {
                column_shuxingname = "pinpai";
                index = (int)DatagridRow.品牌;
            }
            else if (yiwu_shuxing == "附件")
            {
                column_shuxingname = "fujian";
                index = (int)DatagridRow.附件;
            }
            else if (yiwu_shuxing == "特征")
            {
                column_shuxingname = "tezheng";
                index = (int)DatagridRow.特征;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                column_shuxingname = "zhuangtai";
                index = (int)DatagridRow.瑕疵;
            }
            if (yiwu_shuxing == "服务")
            {
                this.plFuWu.Visible = true;
                ds = this.local_class.p_dataset("select  fuwu_name from t_fuwuxiangmu ", "t_fuwuxiangmu");
                index = 5;
            }
            else
            {
                this.plABC.Visible = true;
                ds = this.local_class.p_dataset("select  " + column_shuxingname + " from t_yiwushuxing where " + column_shuxingname + " is not null", "t_yiwushuxing");
            }
            // The filter removes rows from ds itself; this is why the cached sets are never passed
            // in here.
            ds = PinYinGuoLv(ds, strABCDEFG);
            this.panel4.Tag = yiwu_shuxing;
            this.tableShuXing.Controls.Clear();
            this.panel4.AutoScroll = true;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                Button bt = new Button();
                bt.Click += new EventHandler(btnShuXing_Click);
                bt.MouseEnter += new EventHandler(btnShuXing_MouseEnter);
                bt.MouseLeave += new EventHandler(btnShuXing_MouseLeave);
                bt.ImageList = imageList1;
                bt.Dock = DockStyle.Fill;
                bt.Text = ds.Tables[0].Rows[i][0].ToString();
                if (dgv_shouyilist.SelectedRows.Count > 0 && index != -1)
                {
                    object val = dgv_shouyilist.SelectedRows[0].Cells[index].Value;
                    if (val != null && !string.IsNullOrEmpty(val.ToString()))
                    {
                        if (val.ToString().Contains(bt.Text))
                        {
                            bt.BackColor = Color.FromArgb(102, 205, 170);
                        }
                    }

                }
                this.tableShuXing.Controls.Add(bt);
            }
        }
        private List<string> GetChinesePinYin(char ch)
        {
            
            List<string> pinyins = new List<string>();
            if (Microsoft.International.Converters.PinYinConverter.ChineseChar.IsValidChar(ch))
            {
                Microsoft.International.Converters.PinYinConverter.ChineseChar chineseChar = new Microsoft.International.Converters.PinYinConverter.ChineseChar(ch);
                // Pinyins is assumed to have at least two slots, with unused ones left null.
                for (int i = 0; i < 2; i++)
                {
                    if (chineseChar.Pinyins[i] != null)
                    {
                        pinyins.Add(chineseChar.Pinyins[i].Trim(new char[5] { '1', '2', '3', '4', '5' })[0].ToString());
                    }
                }
            }
            else
            {
                pinyins.Add(ch.ToString().ToUpper()[0].ToString());
            }
            return pinyins;
        }
        private DataSet PinYinGuoLv(DataSet ds, string strABCDEFG)
        {
            for (int i = ds.Tables[0].Rows.Count - 1; i >= 0; i--)
            {
                if (ds.Tables[0].Rows[i][0].ToString().Trim() != "")
                {
                    try
                    {
                        List<string> temp = GetChinesePinYin(ds.Tables[0].Rows[i][0].ToString()[0]);
                        bool show = false;
                        for (int j = 0; j < temp.Count; j++)
                        {
                            // strABCDEFG is searched with Contains, so it can list several letters
                            // at once, such as "ABC".
                            if (strABCDEFG.Contains(temp[j]))
                            {
                                show = true;
                                break;
                            }
                        }
                        if (!show)
                        {
                            ds.Tables[0].Rows.RemoveAt(i);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return ds;
        }

        private void btnShuXing_MouseLeave(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            bt.TextAlign=ContentAlignment.MiddleCenter ;
        }

        private void btnShuXing_MouseEnter(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            bt.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>
        /// Writes the clicked attribute into the grid cell that GetCellFouse focuses: 4 = service,
        /// 5 = colour, 6 = brand, 7 = defect, 8 = feature, 9 = accessory. Colour and brand hold a
        /// single value, so a click replaces the cell. The other four toggle the value in or out of
        /// a concatenated text.
        /// </summary>
        private void btnShuXing_Click(object sender, EventArgs e)
        {
            bool readyOk = false;
            Button bt = sender as Button;
            bool onlyOne = true;
            if (yiwu_shuxing=="颜色")
            {
              readyOk=  GetCellFouse(5);
              onlyOne = true;
            }
            else if (yiwu_shuxing == "品牌")
            {
                readyOk = GetCellFouse(6);
                onlyOne = true;
            }
            else if (yiwu_shuxing == "瑕疵")
            {
                readyOk = GetCellFouse(7);
                onlyOne = false;
            }
            else if (yiwu_shuxing == "特征")
            {
                readyOk = GetCellFouse(8);
                onlyOne = false;
            }
            else if (yiwu_shuxing == "附件")
            {
                readyOk = GetCellFouse(9);
                onlyOne = false;
            }
            else if (yiwu_shuxing == "服务")
            {
                readyOk = GetCellFouse(4);
                onlyOne = false;
            }
             string add = "";
            if (readyOk)
            {
                string content = dgv_shouyilist.CurrentCell.Value.ToString();
                if (onlyOne)
                {
                    content = "";
                   add=bt.Text;
                }
                else
                {
                    if (!content.Contains(bt.Text))
                    {
                        add = bt.Text;
                        bt.BackColor = System.Drawing.Color.FromArgb(102, 205, 170);
                    }
                    else
                    {
                        content = content.Replace(bt.Text, "");
                        bt.BackColor = Color.White;
                    }
                }

                // Nothing changes unless GetCellFouse reports that the target cell is current;
                // otherwise CurrentCell may point to some other column.
                dgv_shouyilist.CurrentCell.Value = content + add;
                // After a colour the panel moves on to brand, and after a brand it moves on to
                // defects; the other attributes stay on their own panel.
                SetShuXingFoused();
                // EndEdit followed by BeginEdit commits the new value to the bound row and then
                // keeps the cell in edit mode for the next click.
                dgv_shouyilist.EndEdit();
                dgv_shouyilist.BeginEdit(true);
            }
        }


        private void SetShuXingFoused()
        {
            if (yiwu_shuxing == "颜色")
            {
                bt_YiWuShuXing_Click(this.bt_pinpai, null);
            }
            else if (yiwu_shuxing == "品牌")
            {
                bt_YiWuShuXing_Click(this.bt_xiaci, null);
            }
        }

        private void PingJiaQiPingLun()
        {
        }

        //条码号
        private void GetTiaoMaHao()
        {
            string tiaomahao = this.local_class.p_fieldvalue("select  tiaomahao from t_jibenxinxi ", "t_jibenxinxi", "tiaomahao");
            // Int64.Parse throws if the stored tiaomahao is empty or not numeric. This runs on
            // every row add and remove.
            tmh_temp = Int64.Parse(tiaomahao);
        }
    }
}
