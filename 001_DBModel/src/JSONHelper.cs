/*
 * Thin wrappers over Newtonsoft.Json's JsonConvert. ToDataTable expects a JSON array of objects
 * and builds one row per element.
 */
using System.Data;
using Newtonsoft.Json;

namespace DBModel
{
    /// <summary>
    /// JSON 转换（Newtonsoft.Json）
    /// </summary>
    public class JSONHelper
    {
        public static string ObjectToJSON(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T JSONToObject<T>(string jsonText)
        {
            return JsonConvert.DeserializeObject<T>(jsonText);
        }

        /// <summary>
        /// JSON 数组转 DataTable，每个属性一列
        /// </summary>
        public static DataTable ToDataTable(string json)
        {
            return JsonConvert.DeserializeObject<DataTable>(json);
        }
    }
}
