// Tests of the handheld edition (008_WFAxiyipujibanshouchiji): its shop name and the export and
// import of the day's intake records, through its own screens.
extern alias handheld;

using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Daochu = handheld::WFAxiyipujibanshouchiji.FrmShouyiinfo;
using Daoru = handheld::WFAxiyipujibanshouchiji.Frmdataru;
using Dianming = handheld::WFAxiyipujibanshouchiji.Frmdianming;
using ShouyiBll = handheld::Maticsoft.BLL.t_shouyi_kaidan;
using ShouyiDal = handheld::Maticsoft.DAL.t_shouyi_kaidan;
using ShouyiModel = handheld::Maticsoft.Model.t_shouyi_kaidan;

namespace Tests
{
    public class HandheldTests
    {
        [Fact]
        public void ShopNameIsKeptForTheNextStart()
        {
            Shop.Reset();
            // The TickCount suffix makes the name differ from anything saved by an earlier run, so
            // the check after Reload cannot pass on a stale value.
            string name = "洁净洗衣店" + Environment.TickCount % 100000;
            SaveShopName(name);
            // A whitespace-only name is refused and must not replace the name saved just before.
            SaveShopName("   ");
            Assert.Equal(new[] { "保存成功！", "不能为空！" }, Shop.Boxes);

            // the next start reads the settings anew
            ((ApplicationSettingsBase)typeof(Dianming).Assembly.GetType("WFAxiyipujibanshouchiji.Properties.Settings").GetProperty("Default").GetValue(null)).Reload();
            // After Reload the text box can only show the name if it was written to the settings
            // file.
            using (var frm = new Dianming())
            {
                frm.Show();
                Shop.Pump();
                Assert.Equal(name, Shop.Get<TextBox>(frm, "textBox1").Text);
            }
        }

        private static void SaveShopName(string name)
        {
            using (var frm = new Dianming())
            {
                frm.Show();
                Shop.Pump();
                Shop.Get<TextBox>(frm, "textBox1").Text = name;
                Shop.Click(frm, "button1_Click");
                Shop.Pump();
            }
        }

        [Fact]
        public void DayExportedIsImportedOnceElsewhere()
        {
            string file = Path.Combine(Path.GetTempPath(), "shouyi" + Guid.NewGuid().ToString("N") + ".xml");
            Shop.Reset();
            int zhang = new ShouyiDal().GetHuiyuanId("张三", "13800000001");
            Shouyi(zhang, "西装", "100000", DateTime.Now);
            Shouyi(zhang, "衬衫", "100001", DateTime.Now);
            // Dated yesterday, so the export lists only today's two records ("共 2 条").
            Shouyi(zhang, "大衣", "100002", DateTime.Now.AddDays(-1));
            using (var frm = new Daochu())
            {
                frm.Show();
                Shop.Pump();
                Assert.Equal("共 2 条", Shop.Get<Label>(frm, "lblshu").Text);
                // The answer is queued before the click, because the click blocks while the dialog
                // is modal.
                AnswerFileDialog(file);
                Shop.Click(frm, "btndaochu_Click");
                Shop.Pump();
            }
            Assert.Equal(new[] { "导出成功！" }, Shop.Boxes);

            // another machine, where another customer came first, with a garment that this copy
            // numbered as the first one did (barcode 100000, ticket 000001), a minute earlier
            Shop.Reset();
            Shouyi(new ShouyiDal().GetHuiyuanId("李四", "13900000002"), "裤子", "100000", DateTime.Now.AddMinutes(-1));
            using (var frm = new Daoru())
            {
                frm.Show();
                Shop.Pump();
                AnswerFileDialog(file);
                Shop.Click(frm, "btnxuanze_Click");
                Shop.Click(frm, "btndaoru_Click");
                // A second import of the same file must add nothing and report the 2 records
                // already present.
                Shop.Click(frm, "btndaoru_Click");
                Shop.Pump();
            }
            File.Delete(file);

            Assert.Equal(new[] { "导入成功 2 条！", "导入成功 0 条，已有的 2 条未导入！" }, Shop.Boxes);
            DataTable rows = new ShouyiBll().GetListby("");
            Assert.Equal(new[] { "100000 裤子 李四 13900000002", "100000 西装 张三 13800000001", "100001 衬衫 张三 13800000001" },
                rows.Rows.Cast<DataRow>().Select(r => r["tiaomahao"] + " " + r["yw_name"] + " " + r["Huiyuanname"] + " " + r["Huiyuanphone"]));
            Assert.Equal(DateTime.Today, ((DateTime)new ShouyiBll().GetModelList("")[1].shouyi_shijian).Date);
        }

        private static void Shouyi(int huiyuan, string yiwu, string tiaoma, DateTime shijian)
        {
            // Every record shares ticket 000001 and price 20. Only the barcode, garment, member
            // and time differ.
            new ShouyiBll().Add(new ShouyiModel { huiyuan_id = huiyuan, yw_name = yiwu, yw_jiage = "20", tiaomahao = tiaoma, piaodanhao = "000001", shouyi_shijian = shijian, yiwujianshu = 1 });
        }

        private static string fileAnswer;
        private static Timer fileTimer;

        /// <summary>Answers the next file dialog (Mono's own dialog form) with this file name.</summary>
        private static void AnswerFileDialog(string file)
        {
            fileAnswer = file;
            // One timer serves the whole run. Later calls only replace the pending answer.
            if (fileTimer != null) return;
            fileTimer = new Timer { Interval = 100 };
            fileTimer.Tick += delegate
            {
                // The dialog is found by type name and driven through its private fields owner,
                // fileNameComboBox and openSaveButton.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm");
                // The answer is cleared once used, so each dialog is answered once while the timer
                // keeps running.
                if (dialog == null || fileAnswer == null) return;
                object owner = Shop.Get<object>(dialog, "owner");
                Shop.Get<ComboBox>(owner, "fileNameComboBox").Text = fileAnswer;
                fileAnswer = null;
                Shop.Get<Button>(owner, "openSaveButton").PerformClick();
            };
            fileTimer.Start();
        }
    }
}
