/*
 * Appends timestamped text to a log file, opening and closing the file on each call so that no
 * handle is held between writes.
 */
using System;
using System.Text;
using System.IO;

namespace F2FPay
{
    public class LogHelper
    {
          /// <summary>
          /// Stays empty when the parameterless constructor is used; the single-argument Write and
          /// WriteLine then pass "" to StreamWriter, which throws ArgumentException.
          /// </summary>
          private string logFile = "";

        public LogHelper()
        {            
        }

        /// <summary>
        ///  构造函数
        /// </summary>
        /// <param name="logFile">日志文件(完整路径)</param>
        public LogHelper(string logFile)
        {
            this.logFile = logFile;

            // 如果不存在文件则创建文件
            if (!File.Exists(logFile))
            {                
                // Creates the file only if it is missing, and closes the stream at once so later
                // appends can open it; the directory must already exist.
                FileStream file = File.Create(logFile);
                file.Close();
            }
        }

        /// <summary>
        ///  写日志
        /// </summary>
        /// <param name="text">内容</param>
        public void Write(string text)
        {
            using (StreamWriter sw = new StreamWriter(logFile, true, Encoding.UTF8))
            {
                // Adds a 24-hour [yyyy-MM-dd HH:mm:ss] prefix but no line break, so consecutive
                // Write calls share one line.
                sw.Write(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + text);
            }
        }

        /// <summary>
        ///  写日志
        /// </summary>
        /// <param name="logFile">日志文件(完整路径)</param>
        /// <param name="text">内容</param>
        public void Write(string logFile, string text)
        {
            // Writes to the logFile argument, not to the field set by the constructor.
            using (StreamWriter sw = new StreamWriter(logFile, true, Encoding.UTF8))
            {
                sw.Write(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + text);
            }
        }


        /// <summary>
        ///  写日志，末尾换行
        /// </summary>
        /// <param name="text"> 日志内容</param>
        public void WriteLine(string text)
        {
            text += "\r\n";  // 加入换行符
            using (StreamWriter sw = new StreamWriter(logFile, true, Encoding.UTF8))
            {
                sw.Write(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + text);
            }
        }

        /// <summary>
        ///  写日志，末尾换行
        /// </summary>
        /// <param name="logFile">日志文件(完整路径)</param>
        /// <param name="text">日志内容</param>
        public void WriteLine(string logFile, string text)
        {
            text += "\r\n";  // 加入换行符
            using (StreamWriter sw = new StreamWriter(logFile, true, Encoding.UTF8))
            {
                sw.Write(DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss] ") + text);
            }
        }
    }
}
