using System;
using System.IO;
using System.Windows.Forms;
using Maticsoft.DBUtility;
using Xunit;
using 洗衣收银软件普及版;
using 洗衣收银软件普及版.顾客管理;

namespace Tests
{
    /// <summary>
    /// The Windows and device DLLs as the program calls them under Mono: kernel32's INI calls and the
    /// RF card reader (dcrf32), both mapped to stubs/native by the programs' .exe.config.
    /// </summary>
    public class DeviceTests
    {
        /// <summary>The intake's default service (DefaultServer.ini, a path built with "\"): written,
        /// changed, read back by a new INIClass; the file is a real INI file.</summary>
        [Fact]
        public void IniWrittenAndReadBack()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                var ini = new INIClass { inipath = dir + "\\DefaultServer.ini" };
                Assert.False(ini.ExistINIFile());
                ini.IniWriteValue("DefaultServer", "DefaultServer", "干洗");
                ini.IniWriteValue("dingjia_tixing", "dingjia_tixing", "1");
                ini.IniWriteValue("DefaultServer", "DefaultServer", "水洗");

                var again = new INIClass { inipath = ini.inipath };
                Assert.True(again.ExistINIFile());
                Assert.Equal(new[] { "水洗", "1", "" }, new[] { again.IniReadValue("DefaultServer", "DefaultServer"), again.IniReadValue("dingjia_tixing", "dingjia_tixing"), again.IniReadValue("DefaultServer", "none") });
                Assert.Equal(new[] { "[DefaultServer]", "DefaultServer=水洗", "[dingjia_tixing]", "dingjia_tixing=1" }, File.ReadAllLines(Path.Combine(dir, "DefaultServer.ini")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>Member password lookup for an RF card (G_huiyuanmima): with no reader the card
        /// number is not read, the clerk is asked to show the card and no password is shown.</summary>
        [Fact]
        public void RfCardNotReadAsksForTheCard()
        {
            Shop.Reset();
            DbHelperOleDb.ExecuteSql("insert into t_huiyuan_faka(huiyuan_kahao,huiyuan_xingming,faka_leixing,guashi,huiyuan_mima) values('K9','张三','射频卡',0,'888')");
            using (var form = new G_huiyuanmima())
            {
                form.Show();
                Shop.Pump();
                Shop.Get<RadioButton>(form, "rb_kahao").Checked = true;
                Shop.Get<TextBox>(form, "tb_kahao").Text = "K9";
                Shop.Click(form, "bt_chaxun_Click");
                Assert.Equal(new[] { "请出示卡，将卡放在读卡器上！" }, Shop.Boxes);
                Assert.Equal("", Shop.Get<TextBox>(form, "tb_kahao").Text);
                Assert.Equal("", Shop.Get<Label>(form, "lab_mima").Text);
            }
        }
    }
}
