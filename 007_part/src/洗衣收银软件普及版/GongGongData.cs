using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Management;
using System.Net.NetworkInformation;

namespace 洗衣收银软件普及版
{
   public class GongGongData
    {

       /// <summary>
       /// 记录发卡可出
       /// </summary>
       public static bool? FaKaState = null;
       /// <summary>
       /// 记录充值可出
       /// </summary>
       public static bool? ChongZhiState = null;
       /// <summary>
       /// 记录退卡可出
       /// </summary>
       public static bool? TuiKaState = null;
       /// <summary>
       /// 记录补卡可出
       /// </summary>
       public static bool? BuKaState = null;
       /// <summary>
       /// 记录挂失可出
       /// </summary>
       public static bool? GuaShiState = null;
       /// <summary>
       /// 记录消费可出1
       /// </summary>
       public static bool? XiaoFeiState1 = null;
       /// <summary>
       /// 记录消费可出2
       /// </summary>
       public static bool? XiaoFeiState2 = null;
       /// <summary>
       /// 记录窗口位置
       /// </summary>
       public static string point = "{X=100,Y=100}";
       /// <summary>
       /// /启航记录
       /// </summary>
       public static bool? WanGong = null;

       
       public static bool? QiTaXiaoFei = null;


       #region 追加保存AppSetting配置节
       //追加保存AppSetting配置节  
       public static void SaveAppSettingConfig(string key, string value)
       {
           //加载配置文件  
           XmlDocument xDoc = new XmlDocument();
           string path = AppDomain.CurrentDomain.BaseDirectory;
           string exeName = Assembly.GetExecutingAssembly().GetName().Name;//获取可执行文件的名称
           string configFilePath = Path.Combine(path, exeName + ".exe.config");
           xDoc.Load(configFilePath);
           //得到AppSettings  
           XmlNodeList xList = xDoc.GetElementsByTagName("appSettings");
           try
           {
               for (int i = 0; i < xList.Count; i++)
               {
                   for (int j = 0; j < xList[i].ChildNodes.Count; j++)
                   {
                       if (xList[i].ChildNodes[j].Attributes["key"].Value == key)
                       {
                           xList[i].ChildNodes[j].Attributes["value"].Value = value;
                           break;
                       }
                   }
               }
               xDoc.Save(configFilePath);

           }
           catch
           {
               throw; //报错，请检查节点，如果没有建立请先建立节点  
           }
       }
       #endregion

       #region 追加保存Connention配置节
       //追加保存Connention配置节  
       public static void SaveConnentionConfig(string key, string value)
       {
           //加载配置文件  
           XmlDocument xDoc = new XmlDocument();
           string path = AppDomain.CurrentDomain.BaseDirectory;
           string exeName = Assembly.GetExecutingAssembly().GetName().Name;//获取可执行文件的名称
           string configFilePath = Path.Combine(path, exeName + ".exe.config");
           xDoc.Load(configFilePath);
           //得到connectionStrings  
           XmlNodeList xList = xDoc.GetElementsByTagName("connectionStrings");

           try
           {
               for (int i = 0; i < xList.Count; i++)
               {
                   for (int j = 0; j < xList[i].ChildNodes.Count; j++)
                   {
                       if (xList[i].ChildNodes[j].Attributes["name"].Value == key)
                       {
                           xList[i].ChildNodes[j].Attributes["connectionString"].Value = " Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\\\\" + value +"\\洗衣收银软件普及版\\xiyi_db.config;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;";
                           break;
                       }
                   }
               }
               xDoc.Save(configFilePath);

           }
           catch
           {
               throw; //报错，请检查节点，如果没有建立请先建立节点  
           }

       }
       #endregion



       /// <summary>   
       /// 加密   
       /// </summary>   
       /// <param name="encryptString">待加密的字符串</param>   
       /// <param name="encryptKey">密钥，取前8位</param>   
       /// <returns></returns>   
       public static string EncryptDES(string encryptString, string encryptKey)
       {
           try
           {
               byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
               byte[] rgbIV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
               byte[] key = rgbIV;
               byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
               DESCryptoServiceProvider dCSP = new DESCryptoServiceProvider();
               MemoryStream mStream = new System.IO.MemoryStream();
               CryptoStream cStream = new CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, key), CryptoStreamMode.Write);
               cStream.Write(inputByteArray, 0, inputByteArray.Length);
               cStream.FlushFinalBlock();
               return Convert.ToBase64String(mStream.ToArray());
           }
           catch
           {
               return "注册码输入有误！";
           }

       }
       /// <summary>   
       /// 解密   
       /// </summary>   
       /// <param name="decryptString">待解密的字符串</param>   
       /// <param name="decryptKey">密钥，取前8位</param>   
       /// <returns></returns>   
       public static string DecryptDES(string decryptString, string decryptKey)
       {
           try
           {
               byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
               byte[] rgbIV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
               byte[] key = rgbIV;
               byte[] inputByteArray = Convert.FromBase64String(decryptString);
               DESCryptoServiceProvider DCSP = new DESCryptoServiceProvider();
               MemoryStream mStream = new MemoryStream();
               CryptoStream cStream = new CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, key), CryptoStreamMode.Write);
               cStream.Write(inputByteArray, 0, inputByteArray.Length);
               cStream.FlushFinalBlock();
               return Encoding.UTF8.GetString(mStream.ToArray());
           }
           catch
           {
               return "注册码输入有误！";
           }
       }

       public static string GetCpuID()
       {
           return "";
       }

public static string GetHDid()
       {
           try
           {
               string strID = GetHardId.AtapiDevice.GetHddInfo(0).SerialNumber;
               if (!string.IsNullOrEmpty(strID))
               {
                   strID = strID.Replace(" ", "");//some drives are padded with spaces to get to the max field length in the smart structure. Strip the spaces.
               }
               return strID;              
           }
           catch
           {
               return "";
           }
       }

       static int TimestampLength = 5;
       private static void isHaveSalary()
       {
           if (!(DateTime.Now.Year==2020|| DateTime.Now.Year == 2021))
           {
               TimestampLength = 6;
           }
       }
        static string weizhi="123";
       public static void GetJianPan()
       {
        bool ishave = false;
           Process[] pro = Process.GetProcesses();

           foreach(Process p in pro)
           {
               if(p.ProcessName == "WFAJianPai")
               {
                   ishave = true;
                   break;
               }
           }
           if(ishave == false)
           {
               string m_Startup = AppDomain.CurrentDomain.BaseDirectory;
               string m_FilePath = "weizhi.txt";
               string configFilePath = Path.Combine(m_Startup, m_FilePath);
                if (File.Exists(configFilePath))
                {
                    weizhi = File.ReadAllText(configFilePath);
                }
                
               Process.Start("WFAJianPai.exe",weizhi);
               
           }
        }
       /// <summary>   
       /// 加密
       /// </summary>   
       /// <param name="str">待加密的字符串</param>   
       /// <param name="key">密钥</param>   
       /// <returns></returns>   
       public static string EncryptStr(string str, string key)
       {

           DES sa = DES.Create();
           byte[] sb = Encoding.UTF8.GetBytes(MixUp(str));//源码
           byte[] skey = Encoding.UTF8.GetBytes(key);   //密匙
           SHA1 sc = new SHA1Managed();//构造哈希加密
           byte[] sd = sc.ComputeHash(skey);//加密算法,加密为数组值
           byte[] sk = new byte[8];
           byte[] siv = new byte[8];
           for (int a = 0; a < 8; a++) sk[a] = sd[a];//密钥
           for (int b = 8; b < 16; b++) siv[b - 8] = sd[b];//向量

           sa.Key = sk;
           sa.IV = siv;
           using (MemoryStream se = new MemoryStream())
           {
               using (CryptoStream sg = new CryptoStream(se, sa.CreateEncryptor(), CryptoStreamMode.Write))
               {
                   sg.Write(sb, 0, sb.Length);
                   sg.FlushFinalBlock();
                   StringBuilder si = new StringBuilder();
                   foreach (byte sj in se.ToArray())
                   {
                       si.AppendFormat("{0:X2}", sj);
                   }
                   return si.ToString();
               }
           }
       }

       /// <summary>   
       /// 解密
       /// </summary>   
       /// <param name="str">待解密的字符串</param>   
       /// <param name="key">密钥</param>   
       /// <returns></returns>   
       public static string DecryptStr(string str, string key)
       {

           DES da = DES.Create();
           byte[] db = new byte[str.Length / 2];
           for (int i = 0; i < str.Length / 2; i++)
           {
               db[i] = (byte)Convert.ToInt32(str.Substring(i * 2, 2), 16);
           }
           byte[] dkey = Encoding.UTF8.GetBytes(key);//秘钥
           SHA1Managed dc = new SHA1Managed();
           byte[] dd = dc.ComputeHash(dkey);
           byte[] dk = new byte[8];
           byte[] div = new byte[8];
           for (int a = 0; a < 8; a++) dk[a] = dd[a];//密钥
           for (int b = 8; b < 16; b++) div[b - 8] = dd[b];//向量

           da.Key = dk;
           da.IV = div;
           using (MemoryStream de = new MemoryStream())
           {
               using (CryptoStream dg = new CryptoStream(de, da.CreateDecryptor(), CryptoStreamMode.Write))
               {
                   dg.Write(db, 0, db.Length);
                   dg.FlushFinalBlock();
                   return ClearUp(Encoding.UTF8.GetString(de.ToArray()));
               }
           }
       }
       ///混淆
       public static string MixUp(string str)
       {
           isHaveSalary();
           string timestamp = Guid.NewGuid().ToString("N").Substring(0, TimestampLength);
           int strLength = str.Length + TimestampLength;
           StringBuilder strBuilder = new StringBuilder(strLength);
           int timestampIndex = 0;
           int strIndex = 0;
           for (int i = 0; i < strLength; i++)
           {
               if (timestampIndex < TimestampLength && strIndex < str.Length)
               {
                   if ((i % 2) == 0)
                   {
                       strBuilder.Append(str[strIndex]);
                       strIndex++;
                   }
                   else
                   {
                       strBuilder.Append(timestamp[timestampIndex]);
                       timestampIndex++;
                   }
               }
               else
               {
                   if (timestampIndex >= TimestampLength)
                   {
                       strBuilder.Append(str[strIndex]);
                       strIndex++;
                   }
                   else if (strIndex >= str.Length)
                   {
                       break;
                   }
               }
           }

           return strBuilder.ToString();
       }
       ///清理
       public static string ClearUp(string str)
       {
           StringBuilder strBuilder = new StringBuilder();

           int dellength = 0;
           for (int i = 0; i < str.Length; i++)
           {
               if ((i % 2) == 0)
               {
                   strBuilder.Append(str[i]);
               }
               else
               {
                   dellength++;
               }
               
               if (dellength > TimestampLength)
               {
                   strBuilder.Append(str.Substring(i));
                   break;
               }
           }
           return strBuilder.ToString();
       }




    }
}
