using System.Text;
using System.Runtime.InteropServices;
namespace 洗衣收银软件普及版
{
    /// <summary>
    /// inipath must be set before any call. Reads and writes go through the Win32 profile functions
    /// on that file.
    /// </summary>
    public class INIClass
    {
        public string inipath;
        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="section">节点名称[如[TypeName]]</param>
        /// <param name="key">键</param>
        /// <param name="val">值</param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// 读取INI文件
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键</param>
        /// <param name="def"></param>
        /// <param name="retVal">值</param>
        /// <param name="size"></param>
        /// <param name="filePath">文件路径</param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 写INI文件内容
        /// </summary>
        /// <param name="Section">INI文件节点</param>
        /// <param name="Key">INI文件节点下内容的Key</param>
        /// <param name="Value">Value值</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            // Windows creates the file, section and key if they are missing. A null Value deletes
            // the key, and a null Key deletes the whole section.
            WritePrivateProfileString(Section, Key, Value, this.inipath);
        }

        /// <summary>
        /// 读取INI文件内容
        /// </summary>
        /// <param name="Section">INI文件节点</param>
        /// <param name="Key">INI文件节点下内容的Key</param>
        /// <returns>指定的Key的值</returns>
        public string IniReadValue(string Section, string Key)
        {
            // A missing key or file returns "". Values longer than 499 characters are truncated to
            // fit the 500-character buffer, and the length result is not checked.
            StringBuilder temp = new StringBuilder(500);
            int i = GetPrivateProfileString(Section, Key, "", temp, 500, this.inipath);
            return temp.ToString();
        }
        /// <summary>
        /// 是否存在INI文件
        /// </summary>
        /// <returns>true：存在  false：不存在</returns>
        public bool ExistINIFile()
        {
            // File.Exists resolves a relative path against the current directory. The profile
            // functions look for a name without a full path in the Windows directory, so use a
            // full path to keep the two in agreement.
            return System.IO.File.Exists(inipath);
        }
        /// <summary>
        /// 创建一个INI文件
        /// </summary>
        public void creat()
        {
            // File.Create empties a file that already exists, so calling this on an existing INI
            // loses every setting. Dispose closes the handle so later profile writes can open the
            // file.
            System.IO.File.Create(inipath).Dispose();
        }
    }
}
