using System.Configuration;
using System.IO;

namespace DBModel
{
    /// <summary>
    /// 材料图片存储。云存储在此不可用，图片库是配置 appSettings "OSSDir" 指定的本地文件夹。
    /// </summary>
    public class OSS
    {
        /// <summary>
        /// 取得图片（key）的路径
        /// </summary>
        public static string getUrl(string key)
        {
            return Path.Combine(System.Environment.ExpandEnvironmentVariables(ConfigurationManager.AppSettings["OSSDir"] ?? ""), key);
        }
    }
}
