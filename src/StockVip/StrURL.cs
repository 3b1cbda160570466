using System.Configuration;

namespace StockVip
{
    public class StrURL
    {
        /// <summary>
        /// 服务器地址，读自 App.config
        /// </summary>
        public static string url = ConfigurationManager.AppSettings["url"];
    }
}
