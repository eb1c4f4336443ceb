/*
 * Writes lookup tables to fixed-width text files, either from a DataTable or from hard-coded
 * default rows, and also builds a timestamp-based name. Each DataTable export opens a StreamWriter
 * that overwrites one named file in the caller's folder. It pads each exported cell with
 * GetRealValue to a fixed width for its column and writes one line per row. GetRealValue relies on
 * getStringLength, which counts each non-ASCII character as two columns so that Chinese text lines
 * up with ASCII. The default-value overloads write to the same file names, with lines already laid
 * out in the same widths, so whichever overload runs last decides the file contents.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace Common
{
    /// <summary>
    /// The instance methods read no instance fields, so one instance can be reused for any number
    /// of exports.
    /// </summary>
    public class Export
    {
        public Export()
        {
        }

        /// <summary>
        /// Public, static and writable, so one value is shared by every Export instance and any
        /// code can change it; it starts as the string "0".
        /// </summary>
        public static string piaohao = "0";
        /// <summary>
        /// Each fixed folder path ends with a backslash, so a file name and one of the suffixes
        /// below can be appended directly.
        /// </summary>
        private const string DATAWORDPATH = @"C:\folder\doc\datadoc\";                      //数据的word备份存储路径
        private const string IMAGEWORDPATH = @"C:\folder\doc\imagedoc\";                    //款图的word备份存储路径
        private const string IMAGEPATH = @"C:\folder\image\";                               //款图存储路径
        private const string EXCELPATH = @"C:\folder\excel\";                               //数据的excel存储路径
        private const string IMAGEPOSTFIX = ".bmp";                                         //款图存储后缀
        private const string WORDPOSTFIX = ".doc";                                          //数据的word备份存储后缀
        private const string EXCELPOSTFIX = ".xls";                                         //数据的excel存储后缀
        private const string TXTPOSTFIX = ".txt";                                           //数据的txt存储后缀
        private const int DATADISTANCE = 5;                                                 //数据与数据之间的距离
        private const int TABDISTANCE = 8;                                                  //table与table之间的距离

        /// <summary>
        /// 生成一个文件存储并导出所用的名字
        /// </summary>
        public string GetTempFileName()
        {
            // Builds a 17-digit string from the current local time: a 4-digit year, then month,
            // day, hour, minute and second at 2 digits each, then 3 digits of milliseconds. "hh"
            // is the 12-hour clock with no AM/PM marker, so a morning time and an afternoon time
            // with the same clock reading give the same name, and so do two calls in the same
            // millisecond.
            return DateTime.Now.ToString("yyyyMMddhhmmssfff");
        }

        /// <summary>
        /// 返回长度（一个中文按两个字符计）
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public int getStringLength(string str)
        {
            // str must not be null, because calling Equals on a null reference throws
            // NullReferenceException. An empty string returns 0 before any encoding is done.
            if (str.Equals(string.Empty))
                return 0;
            int strlen = 0;
            // ASCIIEncoding replaces each character outside the ASCII range with a single '?'
            // byte, whose value is 63, so a 63 in the output marks a character that is two columns
            // wide.
            System.Text.ASCIIEncoding strData = new System.Text.ASCIIEncoding();
            byte[] strBytes = strData.GetBytes(str);
            for (int i = 0; i <= strBytes.Length - 1; i++)
            {
                // A 63 byte adds an extra 1, so non-ASCII characters count 2 and ASCII characters
                // count 1. For example, "棉外套" gives 6, "PT0" gives 3 and "PT0 棉外套" gives 10. A
                // literal '?' in the input also encodes to 63, so it too counts as 2.
                if (strBytes[i] == 63)
                    strlen = strlen + 1;
                strlen = strlen + 1;
            }
            return strlen;
        }

        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <param name="str">值</param>
        /// <param name="length">格式长度</param>
        /// <returns></returns>
        public string GetRealValue(string str, int length)
        {
            StringBuilder val = new StringBuilder();
            // The width is measured in display columns by getStringLength, not in characters, so
            // str is padded on the right with spaces up to exactly length columns. A value that is
            // already exactly length columns wide is returned unchanged.
            int strLength = getStringLength(str);
            if (strLength <= length)
            {
                val.Append(str);
                // Appends length - strLength spaces. For "20.00" with length 10 the width is 5, so
                // 5 spaces follow and the result is 10 columns wide. With length 0 and an empty
                // string the loop does not run and "" is returned.
                for (int i = 0; i < length - strLength; i++)
                {
                    val.Append(" ");
                }
                return val.ToString();
            }
            // When the text is too wide, this keeps the first strLength / 2 characters and calls
            // itself on that shorter text. Note that strLength is a column count used here as a
            // character count. For a 16-character ASCII value and length 13, the first 8
            // characters are kept and then padded with 5 spaces, so the cut can remove more than
            // the overflow.
            return GetRealValue(str.Substring(0, strLength / 2), length);
        }
        /// <summary>
        /// 导出衣物名称到txt
        /// </summary>
        /// <param name="dataTable"></param>
        public void Export_yiwumingcheng_ToTxt(System.Data.DataTable dataTable,string TXTPATH)
        {
            // TXTPATH is joined by plain concatenation, so it must end with a directory separator,
            // and the folder must already exist. Passing append as false truncates any existing
            // yiwumingcheng.txt. Encoding.Default is the platform's default encoding, so the
            // two-columns-per-character padding lines up in bytes only when that encoding writes
            // each non-ASCII character as two bytes.
            StreamWriter writer = new StreamWriter(TXTPATH + "yiwumingcheng.txt", false, Encoding.Default);
            StringBuilder builder = new StringBuilder();
            // An empty table still leaves an empty file, because the file was already truncated
            // when the writer was created.
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // The table needs at least nine columns, read by position, and a missing column
                // throws. DBNull.ToString() returns an empty string, so a null cell becomes a run
                // of spaces as wide as its column. Widths of 13, 21, five times 10, 6 and 10 give
                // a 100-column line.
                builder.Append(GetRealValue(dataTable.Rows[i][0].ToString(), 13));
                builder.Append(GetRealValue(dataTable.Rows[i][1].ToString(), 21));
                builder.Append(GetRealValue(dataTable.Rows[i][2].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][3].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][4].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][5].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][6].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][7].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][8].ToString(), 10));

                // WriteLine ends each row with the writer's NewLine, which defaults to
                // Environment.NewLine.
                writer.WriteLine(builder.ToString());
                // Clearing the builder keeps each line to a single row; without it, each line
                // would also repeat all earlier rows.
                builder.Length = 0;
            }

            // Close flushes the buffered lines to the file and releases the file handle.
            writer.Close();
        }
        /// <summary>
        /// 以默认值导出衣物名称
        /// </summary>
        public void Export_yiwumingcheng_ToTxt(string TXTPATH)
        {
            // Overwrites the same file that the DataTable overload writes. Each hard-coded line is
            // already in that overload's layout: a code padded to 13 columns, a name padded to 21
            // columns with Chinese characters counted as two, then fields of 10, 10, 10, 10, 10, 6
            // and 10 columns.
            StreamWriter writer = new StreamWriter(TXTPATH + "yiwumingcheng.txt", false, Encoding.Default);
            writer.WriteLine("PT0          棉外套（中长）       20.00     10.00     20.00     20.00     9.00      True  5.00      ");
            writer.WriteLine("PT1          迷你裙               10.00     5.00      10.00     0.00      15.00     True  5.00      ");
            writer.WriteLine("PT2          棉马甲               15.00     8.00      15.00     0.00      15.00     True  5.00      ");
            writer.WriteLine("PT3          普通上衣             20.00     40.00     30.00     50.00     10.00     True  5.00      ");
            writer.WriteLine("PT4          棉衣小               15.00     8.00      15.00     0.00      15.00     True  5.00      ");
            writer.WriteLine("PT5          人造革外套           40.00     20.00     40.00     0.00      40.00     True  5.00      ");
            writer.WriteLine("PT6          运动上衣             10.00     5.00      10.00     0.00      10.00     True  5.00      ");
            writer.WriteLine("PT7          运动裤               8.00      4.00      8.00      0.00      8.00      True  5.00      ");
            writer.WriteLine("PT8          羽绒裤               16.00     8.00      16.00     0.00      16.00     True  5.00      ");
            writer.WriteLine("PT9          羊毛填充物上衣       28.00     14.00     28.00     0.00      28.00     True  5.00      ");
            writer.WriteLine("PT10         羊毛填充物中长       38.00     19.00     38.00     0.00      38.00     True  5.00      ");
            writer.WriteLine("QT0          窗帘                 3.00      2.00      3.00      0.00      3.00      True  5.00      ");
            writer.WriteLine("QT1          窗纱                 1.50      1.00      1.50      0.00      1.50      True  5.00      ");
            writer.WriteLine("QT2          蚊帐                 15.00     8.00      15.00     0.00      15.00     True  5.00      ");
            writer.WriteLine("QT3          会议桌布             4.00      2.00      4.00      0.00      4.00      True  5.00      ");
            writer.WriteLine("QT4          蚕丝被               150.00    80.00     150.00    0.00      150.00    True  5.00      ");
            writer.WriteLine("QT5          毛巾被               30.00     15.00     30.00     0.00      30.00     True  5.00      ");
            writer.WriteLine("QT6          羊毛被               150.00    80.00     150.00    0.00      150.00    True  5.00      ");
            writer.WriteLine("QT7          大浴巾               6.00      3.00      6.00      0.00      6.00      True  5.00      ");
            writer.WriteLine("QT8          单件沙发套           30.00     15.00     30.00     0.00      30.00     True  5.00      ");
            writer.WriteLine("QT9          沙发套五人组         150.00    80.00     150.00    0.00      150.00    True  5.00      ");
            writer.WriteLine("QT10         沙发套三人组         80.00     40.00     80.00     0.00      80.00     True  5.00      ");
            writer.WriteLine("PY0          黑色夹克             0.00      0.00      50.00     30.00     30.00     True  5.00      ");
            writer.WriteLine("PY1          黑色外衣             0.00      0.00      65.00     40.00     40.00     True  5.00      ");
            writer.WriteLine("PY2          黑色大衣             0.00      0.00      140.00    100.00    100.00    True  5.00      ");
            writer.WriteLine("PY3          黑色裙子             0.00      0.00      55.00     30.00     30.00     True  5.00      ");
            writer.WriteLine("PY4          黑色裤子             0.00      0.00      65.00     40.00     40.00     True  5.00      ");
            writer.WriteLine("PY5          黑色马夹             0.00      0.00      24.00     16.00     16.00     True  5.00      ");
            writer.WriteLine("PY6          狐大衣(短)           0.00      0.00      450.00    200.00    200.00    True  5.00      ");
            writer.WriteLine("PY7          狐大衣(长)           0.00      0.00      550.00    300.00    300.00    True  5.00      ");
            writer.WriteLine("PY8          自定义               0.00      0.00      0.00      0.00      0.00      True  5.00      ");

            writer.Close();
        }
        /// <summary>
        /// 以默认值导出服务项目
        /// </summary>
        public void ExportServerToTxt(string TXTPATH)
        {
            // Overwrites fuwuxiangmu.txt with fixed lines laid out like the DataTable overload's 9
            // + 9 format: a code, then a service name with Chinese characters counted as two
            // columns. The rows fall into three groups of thirty by code prefix, and the PT and QT
            // groups carry the same names.
            StreamWriter writer = new StreamWriter(TXTPATH + "fuwuxiangmu.txt", false, Encoding.Default);
            writer.WriteLine("PT1      常规洗   ");
            writer.WriteLine("PT2      干洗     ");
            writer.WriteLine("PT3      水洗     ");
            writer.WriteLine("PT4      单烫     ");
            writer.WriteLine("PT5      染色     ");
            writer.WriteLine("PT6      织补     ");
            writer.WriteLine("PT7      贴图案   ");
            writer.WriteLine("PT8      免裤边   ");
            writer.WriteLine("PT9      合缝     ");
            writer.WriteLine("PT10     去球     ");
            writer.WriteLine("PT11     加急     ");
            writer.WriteLine("PT12     去渍     ");
            writer.WriteLine("PT13     精洗     ");
            writer.WriteLine("PT14     精烫     ");
            writer.WriteLine("PT15     精染     ");
            writer.WriteLine("PT16     精织     ");
            writer.WriteLine("PT17     绣花     ");
            writer.WriteLine("PT18     换拉链   ");
            writer.WriteLine("PT19     换里     ");
            writer.WriteLine("PT20     柔软     ");
            writer.WriteLine("PT21     保值     ");
            writer.WriteLine("PT22     加香     ");
            writer.WriteLine("PT23     漂白     ");
            writer.WriteLine("PT24     整形     ");
            writer.WriteLine("PT25     串色     ");
            writer.WriteLine("PT26     补色     ");
            writer.WriteLine("PT27     订扣     ");
            writer.WriteLine("PT28     取长短   ");
            writer.WriteLine("PT29     消极光   ");
            writer.WriteLine("PT30     附加     ");
            writer.WriteLine("QT1      常规洗   ");
            writer.WriteLine("QT2      干洗     ");
            writer.WriteLine("QT3      水洗     ");
            writer.WriteLine("QT4      单烫     ");
            writer.WriteLine("QT5      染色     ");
            writer.WriteLine("QT6      织补     ");
            writer.WriteLine("QT7      贴图案   ");
            writer.WriteLine("QT8      免裤边   ");
            writer.WriteLine("QT9      合缝     ");
            writer.WriteLine("QT10     去球     ");
            writer.WriteLine("QT11     加急     ");
            writer.WriteLine("QT12     去渍     ");
            writer.WriteLine("QT13     精洗     ");
            writer.WriteLine("QT14     精烫     ");
            writer.WriteLine("QT15     精染     ");
            writer.WriteLine("QT16     精织     ");
            writer.WriteLine("QT17     绣花     ");
            writer.WriteLine("QT18     换拉链   ");
            writer.WriteLine("QT19     换里     ");
            writer.WriteLine("QT20     柔软     ");
            writer.WriteLine("QT21     保值     ");
            writer.WriteLine("QT22     加香     ");
            writer.WriteLine("QT23     漂白     ");
            writer.WriteLine("QT24     整形     ");
            writer.WriteLine("QT25     串色     ");
            writer.WriteLine("QT26     补色     ");
            writer.WriteLine("QT27     订扣     ");
            writer.WriteLine("QT28     取长短   ");
            writer.WriteLine("QT29     消极光   ");
            writer.WriteLine("QT30     附加     ");
            writer.WriteLine("PY1      清洗     ");
            writer.WriteLine("PY2      上光     ");
            writer.WriteLine("PY3      保养   ");
            writer.WriteLine("PY4      国产浆   ");
            writer.WriteLine("PY5      进口浆   ");
            writer.WriteLine("PY6      粘补     ");
            writer.WriteLine("PY7      改色     ");
            writer.WriteLine("PY8      拉链头   ");
            writer.WriteLine("PY9      合缝     ");
            writer.WriteLine("PY10     改样     ");
            writer.WriteLine("PY11     加急     ");
            writer.WriteLine("PY12     去渍     ");
            writer.WriteLine("PY13     精保养   ");
            writer.WriteLine("PY14     加脂     ");
            writer.WriteLine("PY15     防渗     ");
            writer.WriteLine("PY16     换领     ");
            writer.WriteLine("PY17     换袖头   ");
            writer.WriteLine("PY18     换拉链   ");
            writer.WriteLine("PY19     换里     ");
            writer.WriteLine("PY20     换皮     ");
            writer.WriteLine("PY21     保值     ");
            writer.WriteLine("PY22     干洗     ");
            writer.WriteLine("PY23     染绒     ");
            writer.WriteLine("PY24     整形     ");
            writer.WriteLine("PY25     压花     ");
            writer.WriteLine("PY26     修裤腰   ");
            writer.WriteLine("PY27     订扣     ");
            writer.WriteLine("PY28     取长短   ");
            writer.WriteLine("PY29     换口袋   ");
            writer.WriteLine("PY30     附加     ");

            writer.Close();
        }
        /// <summary>
        /// 导出服务项目到txt
        /// </summary>
        public void ExportServerToTxt(System.Data.DataTable dataTable, string TXTPATH)
        {
            // Truncates fuwuxiangmu.txt like the other exports; the table must have at least two
            // columns.
            StreamWriter writer = new StreamWriter(TXTPATH + "fuwuxiangmu.txt", false, Encoding.Default);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Column 0 and column 1 are each padded to 9 columns, giving 18-column lines.
                builder.Append(GetRealValue(dataTable.Rows[i][0].ToString(), 9));
                builder.Append(GetRealValue(dataTable.Rows[i][1].ToString(), 9));
                writer.WriteLine(builder.ToString());
                builder.Length = 0;
            }

            writer.Close();
        }
        /// <summary>
        /// 以默认值导出卡类别
        /// </summary>
        public void Export_t_kalei_ToTxt(string TXTPATH)
        {
            // Overwrites t_kalei.txt with two fixed rows in the nineteen-field layout that the
            // DataTable overload produces, starting with a name padded to 21 columns and ending
            // with an 11-column field.
            StreamWriter writer = new StreamWriter(TXTPATH + "t_kalei.txt", false, Encoding.Default);
            writer.WriteLine("贵宾卡               1  100.00    1  1  1  1  1  100.00    1  100.00    1  100.00    1  1  1  1  1  00000000000");
            writer.WriteLine("金卡                 1  80.00     1  1  1  1  1  80.00     1  80.00     1  80.00     1  1  1  1  1  00000000000");

            writer.Close();
        }
        /// <summary>
        /// 导出卡类别到txt
        /// </summary>
        /// <param name="dataTable"></param>
        public void Export_t_kalei_ToTxt(System.Data.DataTable dataTable,string TXTPATH)
        {
            StreamWriter writer = new StreamWriter(TXTPATH + "t_kalei.txt", false, Encoding.Default);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Nineteen fields are read by position, with widths of 21, 3, 10, five times 3,
                // 10, 3, 10, 3, 10, five times 3 and 11, for a 111-column line. A value wider than
                // its field goes through GetRealValue's cut; for example, "1000" in a 3-column
                // field becomes "10" padded to 3.
                builder.Append(GetRealValue(dataTable.Rows[i][0].ToString(), 21));
                builder.Append(GetRealValue(dataTable.Rows[i][1].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][2].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][3].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][4].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][5].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][6].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][7].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][8].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][9].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][10].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][11].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][12].ToString(), 10));
                builder.Append(GetRealValue(dataTable.Rows[i][13].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][14].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][15].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][16].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][17].ToString(), 3));
                builder.Append(GetRealValue(dataTable.Rows[i][18].ToString(), 11));

                writer.WriteLine(builder.ToString());
                builder.Length = 0;
            }

            writer.Close();
        }
        /// <summary>
        /// 以默认值导出活动打折
        /// </summary>
        public void Export_huodongdazhe_ToTxt(string TXTPATH)
        {
            // Overwrites huodongdazhe.txt with a single fixed row written in the same layout as
            // the DataTable overload.
            StreamWriter writer = new StreamWriter(TXTPATH + "huodongdazhe.txt", false, Encoding.Default);
            writer.WriteLine("0     100.00   0     0     0     0     0     100.00   0     100.00   0     100.00   0     0     0     0     0                                   1     0     ");

            writer.Close();
        }
        /// <summary>
        /// 导出活动打折到txt
        /// </summary>
        /// <param name="dataTable"></param>
        public void Export_huodongdazhe_ToTxt(System.Data.DataTable dataTable,string TXTPATH)
        {
            // Truncates huodongdazhe.txt like the other exports; the table needs at least nineteen
            // columns.
            StreamWriter writer = new StreamWriter(TXTPATH + "huodongdazhe.txt", false, Encoding.Default);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // Most fields are 6 columns wide; fields 1, 7, 9 and 11 are 9 wide and field 16 is
                // 36 wide, for a 156-column line.
                builder.Append(GetRealValue(dataTable.Rows[i][0].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][1].ToString(), 9));
                builder.Append(GetRealValue(dataTable.Rows[i][2].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][3].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][4].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][5].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][6].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][7].ToString(), 9));
                builder.Append(GetRealValue(dataTable.Rows[i][8].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][9].ToString(), 9));
                builder.Append(GetRealValue(dataTable.Rows[i][10].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][11].ToString(), 9));
                builder.Append(GetRealValue(dataTable.Rows[i][12].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][13].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][14].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][15].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][16].ToString(), 36));
                builder.Append(GetRealValue(dataTable.Rows[i][17].ToString(), 6));
                builder.Append(GetRealValue(dataTable.Rows[i][18].ToString(), 6));


                writer.WriteLine(builder.ToString());
                builder.Length = 0;
            }

            writer.Close();
        }
        /// <summary>
        /// 以默认值导出衣物属性
        /// </summary>
        public void Export_yiwushuxing_ToTxt(string TXTPATH)
        {
            // Overwrites yiwushuxing.txt with fixed rows in the 13 + 21 layout of the DataTable
            // overload, grouped by their two-letter code prefix.
            StreamWriter writer = new StreamWriter(TXTPATH + "yiwushuxing.txt", false, Encoding.Default);
            writer.WriteLine("YS1          白色                 ");
            writer.WriteLine("YS2          黑色                 ");
            writer.WriteLine("YS3          红色                 ");
            writer.WriteLine("YS4          黄色                 ");
            writer.WriteLine("YS5          深蓝                 ");
            writer.WriteLine("YS6          浅灰                 ");
            writer.WriteLine("YS7          粉红                 ");
            writer.WriteLine("YS8          紫色                 ");
            writer.WriteLine("YS9          紫红                 ");
            writer.WriteLine("YS10         橙色                 ");
            writer.WriteLine("YS11         浅蓝                 ");
            writer.WriteLine("YS12         深灰                 ");
            writer.WriteLine("YS13         棕色                 ");
            writer.WriteLine("YS14         咖啡色               ");
            writer.WriteLine("YS15         浅驼                 ");
            writer.WriteLine("YS16         驼色                 ");
            writer.WriteLine("YS17         绿色                 ");
            writer.WriteLine("YS18         深绿                 ");
            writer.WriteLine("YS19         黑白                 ");
            writer.WriteLine("YS20         黑黄                 ");
            writer.WriteLine("YS21         黑红                 ");
            writer.WriteLine("YS22         红白                 ");
            writer.WriteLine("YS23         红黄                 ");
            writer.WriteLine("YS24         红蓝                 ");
            writer.WriteLine("YS25         白蓝                 ");
            writer.WriteLine("YS26         白黄                 ");
            writer.WriteLine("YS27         白绿                 ");
            writer.WriteLine("YS28         黄蓝                 ");
            writer.WriteLine("YS29         黄绿                 ");
            writer.WriteLine("YS30         多色                 ");
            writer.WriteLine("TZ1          方格                 ");
            writer.WriteLine("TZ2          细方格               ");
            writer.WriteLine("TZ3          竖纹                 ");
            writer.WriteLine("TZ4          斜纹                 ");
            writer.WriteLine("TZ5          横纹                 ");
            writer.WriteLine("TZ6          花纹                 ");
            writer.WriteLine("TZ7          暗格                 ");
            writer.WriteLine("TZ8          暗纹                 ");
            writer.WriteLine("TZ9          人物图               ");
            writer.WriteLine("TZ10         动物图               ");
            writer.WriteLine("TZ11         植物图               ");
            writer.WriteLine("TZ12         字母图               ");
            writer.WriteLine("TZ13         花鸟图               ");
            writer.WriteLine("TZ14         文字图               ");
            writer.WriteLine("TZ15         毛边                 ");
            writer.WriteLine("TZ16         花边                 ");
            writer.WriteLine("FJ0          帽子                 ");
            writer.WriteLine("FJ1          毛领                 ");
            writer.WriteLine("FJ2          腰带                 ");
            writer.WriteLine("FJ3          毛袖头               ");
            writer.WriteLine("FJ4          毛边                 ");
            writer.WriteLine("FJ5          保妮                 ");
            writer.WriteLine("FJ6          内胆                 ");
            writer.WriteLine("FJ7          袖带                 ");
            writer.WriteLine("FJ8          蕾                   ");
            writer.WriteLine("FJ9          TONY                 ");
            writer.WriteLine("FJ10         共三个               ");
            writer.WriteLine("PP0          庄吉                 ");
            writer.WriteLine("PP1          新郎                 ");
            writer.WriteLine("PP2          森马                 ");
            writer.WriteLine("PP3          耐克                 ");
            writer.WriteLine("PP4          美邦                 ");
            writer.WriteLine("PP5          以纯                 ");
            writer.WriteLine("PP6          才子                 ");
            writer.WriteLine("PP7          帝牌                 ");
            writer.WriteLine("PP8          南极人               ");
            writer.WriteLine("PP9          佐丹奴               ");
            writer.WriteLine("PP10         古天奴               ");
            writer.WriteLine("PP11         香奈儿               ");
            writer.WriteLine("PP12         阿迪达斯             ");
            writer.WriteLine("PP13         鄂尔多斯             ");
            writer.WriteLine("PP14         名德利               ");
            writer.WriteLine("PP15         梦招超               ");
            writer.WriteLine("PP16         梦至超               ");
            writer.WriteLine("PP17         唐师                 ");
            writer.WriteLine("PP18         自做                 ");
            writer.WriteLine("PP19         金柏诗               ");
            writer.WriteLine("PP20         艺域                 ");
            writer.WriteLine("PP21         依立腾               ");
            writer.WriteLine("PP22         万之冠               ");
            writer.WriteLine("PP23         梦蝶                 ");
            writer.WriteLine("PP24         圣凯罗               ");
            writer.WriteLine("PP25         中华立领             ");
            writer.WriteLine("PP26         班尼西奴             ");
            writer.WriteLine("PP27         瑶瑶                 ");
            writer.WriteLine("PP28         秋格服饰             ");
            writer.WriteLine("PP29         紫藤罗               ");
            writer.WriteLine("PP30         雪豹                 ");
            writer.WriteLine("PP31         依休                 ");
            writer.WriteLine("ZT0          后面无扣             ");
            writer.WriteLine("ZT1          已经缩水过           ");
            writer.WriteLine("ZT2          扣已磨损             ");
            writer.WriteLine("ZT3          鞋油，发白           ");
            writer.WriteLine("ZT4          有多处霉斑           ");
            writer.WriteLine("ZT5          脱线。血渍           ");
            writer.WriteLine("ZT6          拉链坏掉             ");
            writer.WriteLine("ZT7          整体色花             ");
            writer.WriteLine("ZT8          洗后自染             ");
            writer.WriteLine("ZT9          墨水易扩散           ");
            writer.WriteLine("ZT10         自己修补过           ");
            writer.WriteLine("ZT11         发白，白印           ");
            writer.WriteLine("ZT12         内胆有墨汁           ");
            writer.Close();
        }
        /// <summary>
        /// 导出衣物属性到txt
        /// </summary>
        /// <param name="dataTable"></param>
        public void Export_yiwushuxing_ToTxt(System.Data.DataTable dataTable,string TXTPATH)
        {
            // Truncates yiwushuxing.txt; the table needs at least two columns.
            StreamWriter writer = new StreamWriter(TXTPATH + "yiwushuxing.txt", false, Encoding.Default);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                // The code is padded to 13 columns and the name to 21, giving 34-column lines that
                // match the default rows.
                builder.Append(GetRealValue(dataTable.Rows[i][0].ToString(), 13));
                builder.Append(GetRealValue(dataTable.Rows[i][1].ToString(), 21));
                writer.WriteLine(builder.ToString());
                builder.Length = 0;
            }

            writer.Close();
        }
    }
}
