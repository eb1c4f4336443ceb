using System;
using System.IO;
using Xunit;
using 洗衣收银软件普及版;

namespace Tests
{
    /// <summary>
    /// The Windows and device DLLs as the program calls them under Mono (mapped to stubs/native by
    /// the programs' .exe.config). The RF card reader (dcrf32) finding no card is MemberTests'
    /// password look-up of an RF card member.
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
    }
}
