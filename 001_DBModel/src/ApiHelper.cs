using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace DBModel
{
    /// <summary>
    /// Web API 调用。The server address comes from the running program's config (appSettings
    /// "ServerAddr" and "ServerPort"); the launcher sets it from its own Settings at start.
    /// </summary>
    public class ApiHelper
    {
        public static int CompanyID;
        public static int EmployeeID;
        public static string ServerAddr = ConfigurationManager.AppSettings["ServerAddr"];
        public static int ServerPort = int.Parse(ConfigurationManager.AppSettings["ServerPort"]);

        public static string ServerUrl
        {
            get { return "http://" + ServerAddr + ":" + ServerPort; }
        }

        /// <summary>
        /// Sends the request to the server's url and returns the response body. A failed request
        /// throws.
        /// </summary>
        public static string HttpApi(string url, string data, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ServerUrl + url);
            request.Method = method.ToUpper();
            request.ContentType = "application/json";
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
