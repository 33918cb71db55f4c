/*
 * Runs sign-in end to end against a local ApiServer process that the class fixture starts once on
 * a free loopback port, with ApiHelper pointed at it, and kills when the class is done. Each test
 * starts signed out, with the saved user settings blanked and a fresh temp folder as current
 * directory; Dispose signs out again and removes the folder. Steps are driven through
 * LoginForm.Instance's private methods by reflection, and results are read back from the form's
 * status, the reloaded settings, ApiHelper and the CADCLR base-data statics. The second test also
 * covers the material-picture copy and a server whose replies have no body.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DBModel;
using Xunit;
using static ProjectMan.Tests.Handlers;

namespace ProjectMan.Tests
{
    /// <summary>
    /// Starts the web API replacement (stubs/ApiServer, built beside this repo's tests) on a free loopback port.
    /// </summary>
    public class SignInServerFixture : IDisposable
    {
        private readonly Process server;

        public static int FreePort()
        {
            // Port 0 lets the OS pick an unused port; the listener stops at once so another
            // process can bind the port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            return port;
        }

        public SignInServerFixture()
        {
            int port = FreePort();
            // Resolved from the test binary's folder, four levels up, into stubs/ApiServer.
            string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/ApiServer"));
            // Started under mono with the port and a JSON data file as arguments; stdout is
            // redirected so its first line can show the server is ready.
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "bin/Debug/ApiServer.exe") + "\" " + port
                + " \"" + Path.Combine(dir, "sample-data.json") + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the server writes a line; null means the stream closed without
            // one, so the process ended before it was ready.
            if (server.StandardOutput.ReadLine() == null)
                throw new InvalidOperationException("ApiServer did not start");
            // Set only after the server has answered on stdout, so no sign-in call goes out before
            // it can be served.
            ApiHelper.ServerAddr = "127.0.0.1";
            ApiHelper.ServerPort = port;
        }

        public void Dispose()
        {
            // Waiting after Kill makes sure the process has ended before the fixture is done.
            server.Kill();
            server.WaitForExit();
        }
    }

    /// <summary>
    /// Sign-in and base data at sign-in through LoginForm.Instance against the server replacement.
    /// </summary>
    public class SignInTests : IClassFixture<SignInServerFixture>, IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "pm-signin-" + Guid.NewGuid().ToString("N"));
        readonly string oldDir = Environment.CurrentDirectory;
        /// <summary>
        /// Instance returns one shared form, so tests reset it through ExitSys instead of making a
        /// new one.
        /// </summary>
        readonly LoginForm form = LoginForm.Instance;
        /// <summary>
        /// Properties.Settings.Default is fetched by reflection and then read and written through
        /// ApplicationSettingsBase's string indexer.
        /// </summary>
        readonly ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(LoginForm).Assembly
            .GetType("ProjectMan.Properties.Settings").GetProperty("Default").GetValue(null);

        public SignInTests(SignInServerFixture server)
        {
            // Project folders go under "D:\项目文件", a relative name here, so they land in dir.
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            // Signs out, then blanks and saves the user data, so a remembered login from an
            // earlier test cannot carry into this one.
            form.ExitSys(false);
            settings["UserName"] = settings["PassWord"] = settings["UserCD"] = "";
            settings["CompanyID"] = 0;
            settings.Save();
        }

        public void Dispose()
        {
            form.ExitSys(false);
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }

        T Field<T>(string name)
        {
            return Get<T>(form, name);
        }

        object Call(string name, params object[] args)
        {
            return typeof(LoginForm).GetMethod(name, Any).Invoke(form, args);
        }

        void Fill(string user, string psw, bool remember)
        {
            Field<TextBox>("tbUserName").Text = user;
            Field<TextBox>("txtPsw").Text = psw;
            Field<CheckBox>("chkRemember").Checked = remember;
        }

        [Fact]
        public void SignInRememberTakeoverAutoLoginAndExit()
        {
            Fill("", "123456", true);
            // With the user name empty the message names the user name even though the password is
            // filled in.
            Assert.False((bool)Call("UserLogin"));
            Assert.Equal("用户名不能为空！", Field<Label>("lblMsg").Text);
            Assert.Equal(LoginForm.LoginStatus.NotLogin, form.GetLoginStatus());
            Fill("zhangsan", "", true);
            Assert.False((bool)Call("UserLogin"));
            Assert.Equal("密码不能为空！", Field<Label>("lblMsg").Text);

            // A wrong password leaves the status NotLogin, and with remember ticked UserCD still
            // stays empty, so nothing is saved on failure.
            Fill("zhangsan", "654321", true);
            Assert.False((bool)Call("UserLogin"));
            Assert.Equal(LoginForm.LoginStatus.NotLogin, form.GetLoginStatus());
            Assert.Equal("", (string)settings["UserCD"]);

            Fill("zhangsan", "123456", true);
            // Going through the button's handler covers the click path; Reload makes the asserts
            // read the persisted values, and the password is expected to be stored DES-encrypted,
            // not as typed.
            Call("btnOK_Click", null, EventArgs.Empty);
            Assert.Equal(LoginForm.LoginStatus.OK, form.GetLoginStatus());
            settings.Reload();
            Assert.Equal("zhangsan", (string)settings["UserName"]);
            Assert.Equal(DESEncrypt.Encrypt("123456"), (string)settings["PassWord"]);
            Assert.Equal(1, (int)settings["CompanyID"]);
            Assert.Equal("U001", (string)settings["UserCD"]);

            // The same user signs in elsewhere: the timer's check sees the session taken over and goes offline.
            ApiHelper.HttpApi("/api/UserLogion/UserLogionEx?UserName=zhangsan&Password=" + DESEncrypt.Encrypt("123456") + "&LoginInfo=", "", "GET");
            Call("timer_Tick", null, EventArgs.Empty);
            Assert.Equal(LoginForm.LoginStatus.Loging, form.GetLoginStatus());
            Assert.True(CADCLR.BasicData.IsOffline);
            Assert.False(CADCLR.BasicData.MenuBarLoaded);

            // ZDDL: signs in again from the saved UserCD and password, no dialog.
            form.AutoLogin("");
            Assert.Equal(LoginForm.LoginStatus.OK, form.GetLoginStatus());
            Assert.False(CADCLR.BasicData.IsOffline);
            Call("timer_Tick", null, EventArgs.Empty);
            Assert.Equal(LoginForm.LoginStatus.OK, form.GetLoginStatus());

            // ExitSys(true) is expected to return true and clear the saved password, company and
            // user code; UserName is not checked.
            Assert.True(form.ExitSys(true));
            Assert.Equal(LoginForm.LoginStatus.NotLogin, form.GetLoginStatus());
            settings.Reload();
            Assert.Equal("", (string)settings["PassWord"]);
            Assert.Equal(0, (int)settings["CompanyID"]);
            Assert.Equal("", (string)settings["UserCD"]);

            // 记住密码 unticked: a password saved before is forgotten.
            settings["PassWord"] = DESEncrypt.Encrypt("123456");
            settings["UserCD"] = "U001";
            settings.Save();
            Fill("zhangsan", "123456", false);
            Assert.True((bool)Call("UserLogin"));
            settings.Reload();
            Assert.Equal("", (string)settings["PassWord"]);
            Assert.Equal("", (string)settings["UserCD"]);
        }

        [Fact]
        public void BaseDataAtSignInAndMaterialPictures()
        {
            // OSS.getUrl("") gives the root of the picture store; the file created under it is the
            // one the last material's picture copy is expected to find.
            string oss = OSS.getUrl("");
            Directory.CreateDirectory(Path.Combine(oss, "mat"));
            File.WriteAllText(Path.Combine(oss, "mat/le.png"), "png");
            // A local project saved before sign-in; the expected list below holds only the
            // server's two codes, so sign-in replaces the local projects.
            new sal_project { ProjectCode = "OLD", ProjectNM = "旧项目" }.Add();
            // Zeroed so the asserts after Userlogion show that this sign-in set both values.
            ApiHelper.CompanyID = ApiHelper.EmployeeID = 0;

            // The public sign-in (no dialog); only it sets ApiHelper.CompanyID/EmployeeID.
            Field<CheckBox>("chkRemember").Checked = false;
            form.Userlogion("zhangsan", "123456");
            Assert.Equal(LoginForm.LoginStatus.OK, form.GetLoginStatus());
            Assert.Equal(1, ApiHelper.CompanyID);
            Assert.Equal(11, ApiHelper.EmployeeID);

            System.Data.DataRow[] projects = new sal_project().GetList("").Tables[0].Select();
            Assert.Equal(new[] { "P2024001", "P2024002" }, projects.Select(p => (string)p["ProjectCode"]).OrderBy(c => c));
            // Each project's folder is expected to exist and end with its project name.
            Assert.All(projects, p => Assert.True(Directory.Exists((string)p["ProjectPath"]) && ((string)p["ProjectPath"]).EndsWith((string)p["ProjectNM"])));
            Assert.NotEmpty(CADCLR.BasicData.MatList);
            Assert.NotEmpty(CADCLR.BasicData.SurfaceList);
            Assert.NotEmpty(CADCLR.BasicData.ItemStoneList);
            Assert.NotEmpty(CADCLR.BasicData.WorkProcList);
            // The W02 work process is expected to arrive with exactly two parameters from the
            // sample data.
            Assert.Equal(2, CADCLR.BasicData.WorkProcDirList.Single(w => w.WorkProcCD == "W02").ParamList.Count);
            Assert.NotEmpty(CADCLR.BaseDataUtil.sideformulaList);
            Assert.NotEmpty(CADCLR.BaseDataUtil.sideGraphicList);
            Assert.True(CADCLR.BasicData.MenuBarLoaded);

            // The sign-in's picture thread: the last material's picture exists in the store, so its copy ends the run.
            v_bas_material last = ProductBaseDataUtil.MatList.Last();
            for (int i = 0; i < 100 && last.PictureURL == "mat/le.png"; i++)
                Thread.Sleep(100);
            Assert.True(File.Exists(last.PictureURL));
            // The material at index 1 is expected to keep its store URL, showing the run ended
            // before reaching it.
            Assert.Equal("mat/bgf.png", ProductBaseDataUtil.MatList[1].PictureURL);

            // A target outside the picture folder is never written.
            string baseDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "BelvaNor\\CAD\\材料图片");
            string outside = "signin-" + Guid.NewGuid().ToString("N") + ".png";
            File.WriteAllText(Path.Combine(oss, "../" + outside), "png");
            File.WriteAllText(Path.Combine(oss, "a.png"), "png");
            // "a.png" lies in the store and is expected to be copied to the picture folder with
            // PictureURL updated; ".." is a folder and stays as given; "../name" would resolve
            // outside the picture folder and must not be written.
            v_bas_material copied = new v_bas_material { PictureURL = "a.png" }, up = new v_bas_material { PictureURL = ".." };
            ProductBaseDataUtil.MatList = new List<v_bas_material> { copied, up, new v_bas_material { PictureURL = "../" + outside } };
            ProductBaseDataUtil.DownloadMatPic();
            Assert.Equal(Path.Combine(baseDir, "a.png"), copied.PictureURL);
            Assert.True(File.Exists(copied.PictureURL));
            Assert.Equal("..", up.PictureURL);
            Assert.False(File.Exists(Path.GetFullPath(Path.Combine(baseDir, "..", outside))));
            // Both locations are removed; File.Delete does not throw when the file does not exist.
            File.Delete(Path.Combine(oss, "../" + outside));
            File.Delete(Path.Combine(baseDir, "..\\" + outside));

            // A server that answers with no body: the local projects stay, and there is no material list to copy.
            int port = ApiHelper.ServerPort;
            // A new free port served by an HttpListener that closes every request without writing,
            // so each API call gets an empty reply.
            ApiHelper.ServerPort = SignInServerFixture.FreePort();
            HttpListener empty = new HttpListener();
            empty.Prefixes.Add(ApiHelper.ServerUrl + "/");
            empty.Start();
            // A background thread, so this endless loop does not keep the test process alive.
            new Thread(() => { while (true) empty.GetContext().Response.Close(); }) { IsBackground = true }.Start();
            // An error's message box is closed at once, so a failure ends the test instead of waiting.
            EventHandler dismiss = (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close(); };
            Application.Idle += dismiss;
            try
            {
                // With empty replies InitBaseData(1) is expected still to return true and leave
                // MatList null; DownloadMatPic on that null list must return without throwing.
                Assert.True(ProductBaseDataUtil.InitBaseData(1));
                Assert.Null(ProductBaseDataUtil.MatList);
                ProductBaseDataUtil.DownloadMatPic();
            }
            finally
            {
                // Runs even when an assertion fails, so a later test does not keep the Idle
                // handler or the empty server's port.
                Application.Idle -= dismiss;
                ApiHelper.ServerPort = port;
            }
            // The project count from before the empty-reply run is expected unchanged, so an empty
            // reply does not wipe the local projects.
            Assert.Equal(projects.Length, new sal_project().GetList("").Tables[0].Rows.Count);
        }
    }
}
