// The shop settings screens (初始设置): hanger areas (C_yiwuguadian), garments, attributes and their
// Excel export (C_yiwuxinxi), staff and permissions (C_dianyuanxinxi), driven through their handlers.
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.初始设置;

namespace Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            Shop.Reset();
            Frm_Main.yuangong_bianhao = "001";
        }

        private static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            Shop.Pump();
            return form;
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(DbHelperOleDb.GetSingle(sql));
        }

        [Fact]
        public void HangerAreasAddTwoClearAndDeleteOne()
        {
            using (var form = Open<C_yiwuguadian>())
            {
                Shop.Get<ComboBox>(form, "tb_quyuname").Text = "A区";
                Shop.Get<NumericUpDown>(form, "num_guadianshu").Value = 3;
                Shop.Click(form, "bt_add_Click");
                Shop.Get<ComboBox>(form, "tb_quyuname").Text = "输送线";
                Shop.Get<NumericUpDown>(form, "num_guadianshu").Value = 2;
                Shop.Get<ComboBox>(form, "cmbLianJieDianNao").SelectedItem = "是";
                Shop.Get<ComboBox>(form, "cmbAllPorts").Text = "COM3";
                Shop.Click(form, "bt_add_Click");

                DataGridView grid = Shop.Get<DataGridView>(form, "dgv_guadian");
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new object[] { "输送线", "2", "0", "是", "COM3" }, Cells(grid.Rows[1], 5));
                Assert.Equal(5, Count("select count(*) from t_yiwuguadian where shifou_zhanyong='未占用'"));

                // a garment hangs on A区/2: the area's 清空 frees it, its 删除 removes the area
                DbHelperOleDb.ExecuteSql("update t_yiwuguadian set shifou_zhanyong='占用' where quyu='A区' and yijiahao=2");
                ClickCell(form, grid, 0, "清空");
                Assert.Equal(0, Count("select count(*) from t_yiwuguadian where shifou_zhanyong='占用'"));
                ClickCell(form, grid, 0, "删除");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(0, Count("select count(*) from t_yiwuguadian where quyu='A区'"));
                Assert.Equal(new[] { "区域添加成功", "区域添加成功", "确定要清空该区域所有挂点吗？", "挂点清空完成", "确定要删除该区域吗？", "挂点删除完成" }, Shop.Boxes);
            }
        }

        private static object[] Cells(DataGridViewRow row, int n)
        {
            object[] cells = new object[n];
            for (int i = 0; i < n; i++) cells[i] = row.Cells[i].Value;
            return cells;
        }

        private static void ClickCell(Form form, DataGridView grid, int row, string header)
        {
            int column = 0;
            while (grid.Columns[column].HeaderText != header) column++;
            grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(C_yiwuguadian).GetMethod("dgv_guadian_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(column, row) });
            Shop.Pump();
        }

        [Fact]
        public void GarmentWithPriceListedAndColourAdded()
        {
            DbHelperOleDb.ExecuteSql("insert into t_yiwuguadian(quyu,yijiahao,shifou_zhanyong) values('西服区',1,'未占用')");
            using (var form = Open<C_yiwuxinxi>())
            {
                Shop.Get<RadioButton>(form, "rdb_kuzi").Checked = true;
                Shop.Click(form, "rdb_shangyi_Click");
                Shop.Get<TextBox>(form, "tb_yw_name").Text = "西裤";
                Shop.Get<NumericUpDown>(form, "num_yiw_jiage").Value = 15;
                Shop.Get<ComboBox>(form, "cbb_quyu").SelectedItem = "西服区";
                Shop.Click(form, "bt_add_Click");

                DataGridView grid = Shop.Get<DataGridView>(form, "dgv_yiwuxinxi");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal(new object[] { "西裤", "15", "西服区", "XK" }, new[] { grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value, grid.Rows[0].Cells[4].Value });
                Assert.Equal(1, Count("select count(*) from t_yiwuxinxi where yw_dalei='裤子' and yw_name='西裤'"));

                Shop.Get<TabControl>(form, "tab_leibie").SelectedIndex = 1;
                Shop.Pump();
                Shop.Get<TextBox>(form, "tb_yw_name").Text = "藏青";
                Shop.Click(form, "bt_add_Click");
                DataGridView shuxing = Shop.Get<DataGridView>(form, "dgv_shuxing");
                Assert.Equal(1, shuxing.Rows.Count);
                Assert.Equal("藏青", shuxing.Rows[0].Cells["yanseDataGridViewTextBoxColumn"].Value);
                Assert.Equal(new[] { "信息添加成功", "信息添加成功" }, Shop.Boxes);
            }
        }

        [Fact]
        public void ExportWritesGarmentsAttributesAndServices()
        {
            DbHelperOleDb.ExecuteSql("insert into t_yiwuxinxi(yw_dalei,yw_name,yw_jiage,quyu,ZhuJiFu) values('上衣','衬衫','8','A区','CS')");
            DbHelperOleDb.ExecuteSql("insert into t_yiwushuxing(yanse) values('白色')");
            DbHelperOleDb.ExecuteSql("insert into t_fuwuxiangmu(fuwu_name) values('干洗')");
            string file = Path.Combine(Path.GetTempPath(), "洗衣数据" + Guid.NewGuid().ToString("N") + ".xls");
            using (var form = Open<C_yiwuxinxi>())
            {
                SaveAs(file);
                Shop.Click(form, "button1_Click");
            }
            try
            {
                using (FileStream fs = File.OpenRead(file))
                {
                    IWorkbook book = new HSSFWorkbook(fs);
                    Assert.Equal(new[] { "衣物大类", "衣物名称", "价格", "区域", "助记符" }, Row(book.GetSheet("衣物名称"), 0));
                    Assert.Contains(new[] { "上衣", "衬衫", "8", "A区", "CS" }, Rows(book.GetSheet("衣物名称")));
                    Assert.Contains(new[] { "白色", "", "", "", "" }, Rows(book.GetSheet("衣物属性")));
                    Assert.Contains(new[] { "干洗" }, Rows(book.GetSheet("服务项目")));
                }
                Assert.Equal(new[] { "导出成功！" }, Shop.Boxes);
            }
            finally
            {
                File.Delete(file);
            }
        }

        private static string[] Row(ISheet sheet, int r)
        {
            IRow row = sheet.GetRow(r);
            string[] cells = new string[row.LastCellNum];
            for (int c = 0; c < cells.Length; c++) cells[c] = row.GetCell(c).ToString();
            return cells;
        }

        private static System.Collections.Generic.List<string[]> Rows(ISheet sheet)
        {
            var rows = new System.Collections.Generic.List<string[]>();
            for (int r = 1; r <= sheet.LastRowNum; r++) rows.Add(Row(sheet, r));
            return rows;
        }

        /// <summary>Answers the next save dialog (Mono's FileDialog form) with the given file name.</summary>
        private static void SaveAs(string file)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name != "DialogForm") continue;
                    timer.Stop();
                    object dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    Type fd = typeof(FileDialog);
                    ((ComboBox)fd.GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = file;
                    fd.GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
                    return;
                }
            };
            timer.Start();
        }

        [Fact]
        public void ClerkWithTwoPermissionsAndNewPassword()
        {
            using (var form = Open<C_dianyuanxinxi>())
            {
                Shop.Get<TextBox>(form, "tb_bianhao").Text = "007";
                Shop.Get<TextBox>(form, "tb_name").Text = "小王";
                Shop.Get<TextBox>(form, "tb_mima").Text = "111";
                Shop.Get<TextBox>(form, "tb_qurenmima").Text = "111";
                Shop.Get<CheckBox>(form, "ckb_yiwuguanli").Checked = false;
                Shop.Get<CheckBox>(form, "ckb_kehu").Checked = false;
                Shop.Get<CheckedListBox>(form, "ckb_listyiwu").SetItemChecked(0, true);      // 顾客洗衣
                Shop.Get<CheckedListBox>(form, "ckb_list_guke").SetItemChecked(7, true);     // 会员退卡
                Shop.Click(form, "bt_add_Click");
                Assert.Equal("会员退卡顾客洗衣", DbHelperOleDb.GetSingle("select yuangongquanxian from t_yuangongxinxi where yuangong_bianhao='007'"));

                DataGridView grid = Shop.Get<DataGridView>(form, "dgv_yuangong");
                Assert.Equal(1, grid.Rows.Count);
                grid.CurrentCell = grid.Rows[0].Cells[2];      // a click on the clerk's name
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(2, 0) });
                Shop.Pump();
                Assert.Equal("小王", Shop.Get<TextBox>(form, "tb_name").Text);
                Shop.Get<TextBox>(form, "tb_mima").Text = "222";
                Shop.Get<TextBox>(form, "tb_qurenmima").Text = "222";
                Shop.Click(form, "bt_edit_Click");
                Assert.Equal(1, Count("select count(*) from t_yuangongxinxi where yuangong_bianhao='007' and yuangong_mima='222' and yuangongquanxian='会员退卡顾客洗衣'"));
                Assert.Equal(new[] { "员工添加成功", "员工修改成功" }, Shop.Boxes);
            }
        }

        [Theory]
        [InlineData("C_yiwuguadian", "tb_quyuname", "t_yiwuguadian", "请输入区域名称!")]
        [InlineData("C_yiwuxinxi", "tb_yw_name", "t_yiwuxinxi", null)]
        [InlineData("C_dianyuanxinxi", "tb_name", "t_yuangongxinxi", "信息不能为空")]
        public void EmptyNameRefused(string screen, string nameBox, string table, string message)
        {
            int before = Count("select count(*) from " + table);
            using (Form form = (Form)Activator.CreateInstance(typeof(C_yiwuxinxi).Assembly.GetType("洗衣收银软件普及版.初始设置." + screen)))
            {
                form.Show();
                Shop.Pump();
                if (form is C_dianyuanxinxi) Shop.Get<TextBox>(form, "tb_bianhao").Text = "008";
                if (form is C_yiwuguadian) Shop.Get<NumericUpDown>(form, "num_guadianshu").Value = 5;
                Shop.Get<Control>(form, nameBox).Text = "  ";
                Shop.Click(form, "bt_add_Click");
            }
            Assert.Equal(before, Count("select count(*) from " + table));
            Assert.Equal(message == null ? new string[0] : new[] { message }, Shop.Boxes);
        }
    }
}
