using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using DBModel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Api.Tests
{
    /// <summary>
    /// Starts the web API replacement (mono ApiServer.exe port sample-data.json) on a free loopback port.
    /// </summary>
    public class ApiServerFixture : IDisposable
    {
        private readonly Process server;

        public ApiServerFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "ApiServer.exe") + "\" " + port
                + " \"" + Path.Combine(dir, "sample-data.json") + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
            server = Process.Start(psi);
            if (server.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("ApiServer did not start");
            ApiHelper.ServerAddr = "127.0.0.1";
            ApiHelper.ServerPort = port;
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }

    public class ApiTests : IClassFixture<ApiServerFixture>
    {
        public ApiTests(ApiServerFixture fixture) { }

        private static JObject SignIn(string user, string psw)
        {
            string need = ApiHelper.HttpApi("/api/UserLogion/UserLogionEx?UserName=" + user + "&Password=" + DESEncrypt.Encrypt(psw)
                + "&LoginInfo=" + DESEncrypt.Encrypt("PC_user_unknow"), "", "GET");
            return JSONHelper.JSONToObject<JObject>(need);
        }

        private static string UpdateLogin(string userCD, string sessionID)
        {
            return ApiHelper.HttpApi("/api/UserLogion/UpdateLogin?UserCD=" + userCD + "&&SessionID=" + sessionID, "", "GET");
        }

        [Fact]
        public void SignInAcceptedByNameOrCodeAndRefusedOnWrongPassword()
        {
            JObject ok = SignIn("zhangsan", "123456");
            Assert.Equal(1, (int)ok["LoginResult"]);
            Assert.False(string.IsNullOrEmpty((string)ok["SessionID"]));
            Assert.Equal("U001", (string)ok["UserCD"]);
            Assert.Equal(11, (int)ok["EmployeeID"]);
            Assert.Equal(1, (int)SignIn("U001", "123456")["LoginResult"]);

            JObject refused = SignIn("zhangsan", "654321");
            Assert.Equal(0, (int)refused["LoginResult"]);
            Assert.False(string.IsNullOrEmpty((string)refused["Msg"]));
        }

        [Fact]
        public void NewerSignInTakesOverTheSessionAndExitSysEndsIt()
        {
            string first = (string)SignIn("lisi", "abc123")["SessionID"];
            Assert.Equal("1", UpdateLogin("U002", first));
            string second = (string)SignIn("lisi", "abc123")["SessionID"];
            Assert.Equal("0", UpdateLogin("U002", first));
            Assert.Equal("1", UpdateLogin("U002", second));

            ApiHelper.HttpApi("/api/user/ExitSys?&SessionID=" + second, "", "GET");
            Assert.Equal("0", UpdateLogin("U002", second));
        }

        [Fact]
        public void LastVersionIsTheNewestAndItsFileDownloads()
        {
            JObject last = JSONHelper.JSONToObject<JObject>(ApiHelper.HttpApi("/api/product/GetLastVersionInfo?ProductCD=cad", "", "get"));
            Assert.Equal("2.1.0.0", (string)last["Version"]);
            string file = ApiHelper.HttpApi("/api/product/Download?ProductCD=cad&Version=" + last["Version"], "", "GET");
            Assert.Contains("2.1.0.0", file);

            Assert.Equal("", ApiHelper.HttpApi("/api/product/GetLastVersionInfo?ProductCD=nothing", "", "get"));
        }

        [Fact]
        public void ProjectsOfOneSalesEmployeeOrAll()
        {
            Func<int, List<sal_project>> get = emp => JSONHelper.JSONToObject<List<sal_project>>(ApiHelper.HttpApi(
                "/api/Project/GetData?CompanyID=1&SalesEmployeeID=" + emp, "", "GET").Replace(@"\""", "\"").Replace("\r\n", ""));
            Assert.Equal(2, get(-1).Count);
            Assert.Equal("城南酒店", Assert.Single(get(12)).ProjectNM);
        }

        [Fact]
        public void WorkProcParamsSurviveTheCallersReplaceAndFillParamList()
        {
            string data = ApiHelper.HttpApi("/api/WorkProc/GetData?aCompanyID=1&sPYCD=", "", "GET").Replace(@"\""", "\"");
            Assert.Equal(3, JSONHelper.ToDataTable(data).Rows.Count);
            List<WorkProc> list = JSONHelper.JSONToObject<List<WorkProc>>(data);
            List<WorkProcParam> ps = JSONHelper.JSONToObject<List<WorkProcParam>>(list[1].Params);
            Assert.Equal(2, ps.Count);
            Assert.Equal("角度", ps[1].ParamNM);
            Assert.Equal("45", ps[1].ParamValue);
        }

        [Fact]
        public void DESEncryptRoundTripsAsHex()
        {
            string enc = DESEncrypt.Encrypt("密码 p@ss");
            Assert.Matches(new Regex("^[0-9A-F]+$"), enc);
            Assert.Equal("密码 p@ss", DESEncrypt.Decrypt(enc));
            Assert.Equal("", DESEncrypt.Decrypt(""));
        }
    }
}
