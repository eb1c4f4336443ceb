/*
 * Checks whether a COM class is registered in-process by reading its InprocServer32 default value
 * under HKEY_CLASSES_ROOT and confirming that file exists; a separate method launches regsvr32 to
 * register a DLL.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Diagnostics; 

namespace 洗衣收银软件普及版.Lib
{
   public class ComRegHelp
    {
        /// <summary>
        /// 注册方法
        /// </summary>
        private void Reg()
        {
            // Process.Start returns without waiting, so registration may be unfinished when this
            // returns.
            Process.Start("regsvr32.exe", "name.dll");
        }

        /// <summary>
        /// 检查是否已经注册，已经注册返回true，没有注册返回false
        /// </summary>
        /// <param name="guid"></param>
        /// <returns>返回是否注册标志</returns>
        private static bool IsExistRegister(Guid guid)
        {
            // Guid.ToString() yields the hyphenated form without braces, so they are added here.
            RegistryKey tempKey = Registry.ClassesRoot.OpenSubKey("CLSID\\{" + guid.ToString() + "}\\InprocServer32");
            if (tempKey != null)
            {
                //得到默认主键值
                object tempObject = tempKey.GetValue("");
                if (tempObject != null)
                {
                    // A registered path whose file is missing still counts as not registered.
                    return File.Exists(tempObject.ToString());
                }
            }
            return false;
        }
    }
}
