/*
 * Holds two static Jet OLEDB connection strings to password-protected files under |DataDirectory|:
 * xiyi_db.config and muban.config.
 */
namespace 洗衣收银软件普及版
{
   public class Config
    {
       public static string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\xiyi_db.config;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
       public static string connection4daochu = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\\muban.config;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
    }
}
