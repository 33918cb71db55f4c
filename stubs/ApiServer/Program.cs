// Stands in for the product's web API that DBModel.ApiHelper calls (that server can't be had).
// A small working replacement: HttpListener on http://127.0.0.1:<port>/, answers computed from a JSON
// data file (users, product versions with their files, projects and base data). Sign-in is a plain
// stand-in: plain passwords in the data file, sessions kept in memory, the newest sign-in of a user wins.
// Usage: mono ApiServer.exe <port> [data.json]   (default: sample-data.json beside the exe)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DBModel;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
    class Program
    {
        static JObject data;
        static string dataDir;
        // UserCD -> SessionID of that user's latest sign-in
        static Dictionary<string, string> sessions = new Dictionary<string, string>();

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string dataPath = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample-data.json"));
            data = JSONHelper.JSONToObject<JObject>(File.ReadAllText(dataPath, Encoding.UTF8));
            dataDir = Path.GetDirectoryName(dataPath);

            string prefix = "http://127.0.0.1:" + port + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("listening on " + prefix);
            Console.Out.Flush();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Send(ctx, 500, "text/plain", ex.Message);
                }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            Func<string, string> arg = k => ctx.Request.QueryString[k] ?? "";

            switch (path)
            {
                case "/api/product/getlastversioninfo":
                    JToken last = Rows("products").Where(p => (string)p["ProductCD"] == arg("ProductCD"))
                        .OrderByDescending(p => Version.Parse((string)p["Version"])).FirstOrDefault();
                    if (last == null)
                    {
                        Json(ctx, "");
                        return;
                    }
                    Json(ctx, new JObject
                    {
                        { "ProductCD", last["ProductCD"] },
                        { "Version", last["Version"] },
                        { "FileName", Path.GetFileName((string)last["File"]) },
                        { "Remark", last["Remark"] },
                        { "ReleaseDate", last["ReleaseDate"] }
                    });
                    return;
                case "/api/product/download":
                    JToken ver = Rows("products").FirstOrDefault(p => (string)p["ProductCD"] == arg("ProductCD") && (string)p["Version"] == arg("Version"));
                    if (ver == null)
                        break;
                    byte[] bytes = File.ReadAllBytes(Path.Combine(dataDir, (string)ver["File"]));
                    ctx.Response.ContentType = "application/octet-stream";
                    ctx.Response.ContentLength64 = bytes.Length;
                    ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    ctx.Response.Close();
                    return;
                case "/api/userlogion/userlogionex":
                    Json(ctx, SignIn(arg("UserName"), arg("Password")));
                    return;
                case "/api/userlogion/updatelogin":
                    string sid;
                    Send(ctx, 200, "text/plain", sessions.TryGetValue(arg("UserCD"), out sid) && sid == arg("SessionID") ? "1" : "0");
                    return;
                case "/api/user/exitsys":
                    foreach (string user in sessions.Where(s => s.Value == arg("SessionID")).Select(s => s.Key).ToList())
                        sessions.Remove(user);
                    Send(ctx, 200, "text/plain", "1");
                    return;
                case "/api/project/getdata":
                    Json(ctx, new JArray(Rows("projects").Where(p => p["CompanyID"].ToString() == arg("CompanyID")
                        && (arg("SalesEmployeeID") == "-1" || p["SalesEmployeeID"].ToString() == arg("SalesEmployeeID")))));
                    return;
                case "/api/material/getdata":
                    Json(ctx, Rows("materials"));
                    return;
                case "/api/surface/getdata":
                    Json(ctx, Rows("surfaces"));
                    return;
                case "/api/itemstone/getdata":
                    Json(ctx, OfCompany("items", arg("aCompanyID")));
                    return;
                case "/api/workproc/getdata":
                    Json(ctx, OfCompany("workProcs", arg("aCompanyID")));
                    return;
                case "/api/workproc/getdirdata":
                    Json(ctx, OfCompany("workProcDirs", arg("aCompanyID")));
                    return;
                case "/api/linetype/getdata":
                    Json(ctx, Rows("lineTypes"));
                    return;
                case "/api/sideformula/getdata":
                    Json(ctx, Rows("sideFormulas"));
                    return;
                case "/api/sidegraphic/getdata":
                    Json(ctx, Rows("sideGraphics"));
                    return;
            }
            Send(ctx, 404, "text/plain", "not found");
        }

        /// <summary>
        /// The user is found by UserName or UserCD; Password arrives DESEncrypt-ed.
        /// </summary>
        static JObject SignIn(string name, string password)
        {
            JToken user = Rows("users").FirstOrDefault(u => (string)u["UserName"] == name || (string)u["UserCD"] == name);
            if (user == null || (string)user["Password"] != DESEncrypt.Decrypt(password))
                return new JObject { { "LoginResult", 0 }, { "Msg", "用户名或密码错误" } };
            string sessionID = Guid.NewGuid().ToString();
            sessions[(string)user["UserCD"]] = sessionID;
            return new JObject
            {
                { "LoginResult", 1 }, { "Msg", "登录成功" },
                { "UserCD", user["UserCD"] }, { "UserNM", user["UserNM"] }, { "SessionID", sessionID },
                { "CompanyID", user["CompanyID"] }, { "IsPublic", user["IsPublic"] },
                { "EmployeeID", user["EmployeeID"] }, { "SystemVerType", user["SystemVerType"] }
            };
        }

        static JArray Rows(string key)
        {
            return (data[key] as JArray) ?? new JArray();
        }

        /// <summary>
        /// Rows of that company, without the CompanyID the client's classes don't have.
        /// </summary>
        static JArray OfCompany(string key, string companyID)
        {
            JArray rows = new JArray();
            foreach (JObject row in Rows(key).Where(r => r["CompanyID"] == null || r["CompanyID"].ToString() == companyID))
            {
                JObject copy = (JObject)row.DeepClone();
                copy.Remove("CompanyID");
                rows.Add(copy);
            }
            return rows;
        }

        static void Json(HttpListenerContext ctx, object body)
        {
            JToken token = body as JToken;
            Send(ctx, 200, "application/json; charset=utf-8", token != null ? token.ToString(Newtonsoft.Json.Formatting.None) : (string)body);
        }

        static void Send(HttpListenerContext ctx, int status, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
