/*
 * Drives ProductStart's SelectCADForm on Mono through three paths: the update check against a stub
 * API server started as a separate process, the AutoCAD list read from registry keys the tests
 * create, and a start of a fake ACAD.exe with checks on the add-in and profile values it leaves.
 * Private form methods are reached by reflection through Invoke. MakeAcad, Install and Profile
 * create the files and keys, and Cleanup removes them in each finally block. Profile also makes
 * folders in Mono's registry store so that profile key names are listed with AutoCAD's spelling;
 * Cleanup must delete these folders first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DBModel;
using Microsoft.Win32;
using ProductStart;
using ProductStart.Properties;
using Xunit;

namespace ProductStart.Tests
{
    /// <summary>Update check, AutoCAD list and start through SelectCADForm's own methods; Mono's registry stands in for Windows'.</summary>
    public class LauncherTests
    {
        /// <summary>
        /// Four levels up from the test output folder; it is the working directory given to mono,
        /// so the relative stubs/ApiServer paths resolve from there.
        /// </summary>
        static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
        /// <summary>
        /// Holds the fake ACAD.exe; Cleanup deletes the whole folder.
        /// </summary>
        static readonly string Work = Path.Combine(Path.GetTempPath(), "productstart-tests");

        [Fact]
        public void AutoUpdate_OffersNewerVersion_AndRemembersSkip()
        {
            // Binding port 0 lets the system pick a free port, and the listener is stopped at once
            // so the server process can take it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);   // a free loopback port
            l.Start(); int port = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            Process server = Process.Start(new ProcessStartInfo("mono", "stubs/ApiServer/bin/Debug/ApiServer.exe " + port
                + " stubs/ApiServer/sample-data.json") { WorkingDirectory = Root, UseShellExecute = false });
            ApiHelper.ServerAddr = "127.0.0.1";
            ApiHelper.ServerPort = port;
            SelectCADForm form = new SelectCADForm();
            try
            {
                // Polls for up to 10 seconds (100 tries, 100 ms apart) until the server answers
                // with version info.
                for (int i = 0; i < 100 && form.GetLastVersionInfo("cad") == ""; i++) Thread.Sleep(100);
                Assert.False(form.AutoUpdate("cad", "2.1.0.0"));   // newest installed
                Assert.False(form.AutoUpdate("nosuch", "1.0.0.0"));  // no version info: go on to the CAD list

                // A newer version opens ProductUpdateForm; its 跳过此版本 is clicked once it shows.
                string shown = null;
                // A Forms timer ticks on this thread's message loop, which keeps running while
                // AutoUpdate waits for the update form, so the tick can read and click that form
                // on its own thread.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    ProductUpdateForm f = Application.OpenForms.OfType<ProductUpdateForm>().FirstOrDefault();
                    if (f == null) return;
                    // The timer is stopped before the click so the handler cannot fire again on a
                    // later tick.
                    timer.Stop();
                    shown = f.Controls["lblVersion"].Text + "|" + f.Controls["txtRemark"].Text;
                    Invoke(f, "btnSkip_Click");
                };
                timer.Start();
                // AutoUpdate returns true here because the form was shown, even though the version
                // was skipped.
                Assert.True(form.AutoUpdate("cad", "1.0.0.0"));
                Assert.Contains("2.1.0.0", shown);
                Assert.Contains("新增生产单报表", shown);

                // Reload rereads the stored settings, so the check below fails unless the skip was
                // actually saved.
                Settings.Default.Reload();                            // saved, not only in memory
                Assert.Equal("2.1.0.0", Settings.Default.SkipVersion);
                Assert.False(form.AutoUpdate("cad", "1.0.0.0"));
            }
            finally
            {
                // Resets and saves the skip so later runs see the offer again; the server is
                // killed in the same block.
                Settings.Default.SkipVersion = "";
                Settings.Default.Save();
                server.Kill();
            }
        }

        [Fact]
        public void LoadCADList_BothViews_OnlyExistingAcad()
        {
            string acad = MakeAcad();
            // The same ACAD folder is registered under the 64-bit view and under WOW6432Node, and
            // a third key points at a folder that does not exist, which the list must leave out.
            Install(@"SOFTWARE\Autodesk\AutoCAD\R90.0\ACAD-T:804", "TestCAD 64", Path.GetDirectoryName(acad));
            Install(@"SOFTWARE\WOW6432Node\Autodesk\AutoCAD\R91.0\ACAD-T:804", "TestCAD 32", Path.GetDirectoryName(acad));
            Install(@"SOFTWARE\Autodesk\AutoCAD\R92.0\ACAD-T:804", "TestCAD gone", Path.Combine(Work, "missing"));
            try
            {
                SelectCADForm form = new SelectCADForm();
                Assert.True((bool)Invoke(form, "LoadCADList"));
                // Only TestCAD entries are kept, because the machine may hold real installs;
                // ordering by name puts "TestCAD 32" first.
                var list = form.CADProductInfoList.Where(i => i.ProductName.StartsWith("TestCAD"))
                    .OrderBy(i => i.ProductName).ToList();
                Assert.Equal(new[] { "TestCAD 32", "TestCAD 64" }, list.Select(i => i.ProductName));
                // The WOW6432Node entry is the one read as not 64-bit.
                Assert.Equal(new[] { false, true }, list.Select(i => i.IsX64));
                Assert.Equal("R90", list[1].MainVer, true);        // Mono lower-cases key names
                // The key name "R90.0" gives Version 90 and MainVer "R90".
                Assert.Equal(90f, list[1].Version);
                // AcadLocation becomes the full path of ACAD.exe inside the registered folder.
                Assert.Equal(acad, list[1].AcadLocation);
                Assert.NotNull(Registry.LocalMachine.OpenSubKey(list[0].RegistryKey));
            }
            finally
            {
                Cleanup();
            }
        }

        [Fact]
        public void StartCADProcess_WritesAddIns_AppendsPathsOnce_AboveR19()
        {
            string acad = MakeAcad();
            // Both keys get a StoneCAD application entry, an ACAD search path of C:\a and an empty
            // TRUSTEDPATHS, so the R90 and R19 results can be compared.
            string key90 = @"SOFTWARE\Autodesk\AutoCAD\R90.0\ACAD-T:804", key19 = @"SOFTWARE\Autodesk\AutoCAD\R19.0\ACAD-T:804";
            foreach (string key in new[] { key90, key19 })
            {
                Install(key, "TestCAD", Path.GetDirectoryName(acad)).CreateSubKey(@"Applications\StoneCAD").SetValue("LOADER", "x");
                Profile(key, "General", "ACAD", @"C:\a");
                Profile(key, "Variables", "TRUSTEDPATHS", "");
            }
            // The form looks for CAD\<MainVer>_x64 under this folder, and the fake ACAD.exe runs
            // there.
            string startup = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            try
            {
                SelectCADForm form = new SelectCADForm();
                CADProductInfo info = new CADProductInfo("TestCAD", acad, key90, "R90", true);
                Directory.CreateDirectory(Path.Combine(startup, "CAD", "R90_x64"));
                Assert.True(form.StartCADProcess(info));
                // The path checks below expect it once, so the second start must not add it again.
                Assert.True(form.StartCADProcess(info));              // a second start adds nothing
                string started = Path.Combine(startup, "CAD", "R90_x64", "started.txt");
                // Waits up to 5 seconds for the script to write its working directory.
                for (int i = 0; i < 50 && !File.Exists(started); i++) Thread.Sleep(100);
                Assert.True(File.Exists(started));                    // ACAD.exe ran in CAD\<MainVer>_x64

                RegistryKey apps = Registry.LocalMachine.OpenSubKey(key90 + @"\Applications");
                // The StoneCAD entry is removed when the add-ins are written.
                Assert.Null(apps.OpenSubKey("StoneCAD"));
                Assert.Equal(Path.Combine(startup, @"cad\R90_x64\ProjectMan.dll"), apps.OpenSubKey("ProjectMan").GetValue("LOADER"));
                Assert.Equal(new object[] { 1, 1 }, new[] { "ProjectMan", "ProjectNest" }.Select(n => apps.OpenSubKey(n).GetValue("MANAGED")));
                Assert.Equal(2, apps.OpenSubKey("DeepenDesign").GetValue("LOADCTRLS"));
                string path = Path.Combine(startup, @"cad\R90_x64");
                // Worked: "C:\a" becomes "C:\a;" + path + ";", and an empty TRUSTEDPATHS becomes
                // ";" + path + ";".
                Assert.Equal(@"C:\a;" + path + ";", ProfileValue(key90, "General", "ACAD"));
                Assert.Equal(";" + path + ";", ProfileValue(key90, "Variables", "TRUSTEDPATHS"));

                // Version 19 gets the add-ins but no paths.
                Directory.CreateDirectory(Path.Combine(startup, "CAD", "R19_x64"));
                Assert.True(form.StartCADProcess(new CADProductInfo("TestCAD", acad, key19, "R19", true)));
                Assert.NotNull(Registry.LocalMachine.OpenSubKey(key19 + @"\Applications\ProjectMan"));
                // For R19 the ACAD path keeps its first value, C:\a.
                Assert.Equal(@"C:\a", ProfileValue(key19, "General", "ACAD"));
            }
            finally
            {
                Cleanup();
                // Removes the CAD folders made under the application base for both versions.
                Directory.Delete(Path.Combine(startup, "CAD"), true);
            }
        }

        /// <summary>
        /// Looks up an instance method that is not public; methods with no parameters get no
        /// arguments, and any other method is called as an event handler with a null sender and
        /// EventArgs.Empty.
        /// </summary>
        static object Invoke(object target, string method)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
            return m.Invoke(target, m.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
        }

        /// <summary>A harmless ACAD.exe: a script that notes its working directory and exits.</summary>
        static string MakeAcad()
        {
            Directory.CreateDirectory(Path.Combine(Work, "acad"));
            string acad = Path.Combine(Work, "acad", "ACAD.exe");
            // The script writes started.txt in whatever folder it is run from, and chmod makes it
            // executable.
            File.WriteAllText(acad, "#!/bin/sh\npwd > started.txt\n");
            Process.Start("chmod", "+x " + acad).WaitForExit();
            return acad;
        }

        static RegistryKey Install(string key, string name, string location)
        {
            // Creates the install key with ProductName, AcadLocation and an empty Applications
            // subkey; callers get the key back to add entries under it.
            RegistryKey k = Registry.LocalMachine.CreateSubKey(key);
            k.SetValue("ProductName", name);
            k.SetValue("AcadLocation", location);
            k.CreateSubKey("Applications");
            return k;
        }

        /// <summary>
        /// A profile key as AutoCAD names it. Mono opens keys lower-cased but lists them by folder
        /// name: an empty folder spelled "General" beside Mono's "general" lists it as AutoCAD does.
        /// </summary>
        static void Profile(string key, string name, string valueName, string value)
        {
            string profile = key + @"\Profiles\<<Unnamed Profile>>";
            Registry.CurrentUser.CreateSubKey(profile + @"\" + name).SetValue(valueName, value);
            // Mono's store keeps the parent path lower-cased, and the last folder keeps the given
            // name; its full path is recorded in Spelled for Cleanup.
            Spelled.Add(Directory.CreateDirectory(Path.Combine(Environment.GetEnvironmentVariable("HOME"),
                ".mono/registry/CurrentUser", profile.Replace('\\', '/').ToLower(), name)).FullName);
        }

        static readonly System.Collections.Generic.List<string> Spelled = new System.Collections.Generic.List<string>();

        static object ProfileValue(string key, string name, string valueName)
        {
            return Registry.CurrentUser.OpenSubKey(key + @"\Profiles\<<Unnamed Profile>>\" + name).GetValue(valueName);
        }

        static void Cleanup()
        {
            // The folders were made empty, so a plain Directory.Delete removes them.
            Spelled.ForEach(Directory.Delete); Spelled.Clear();      // before Mono walks the tree
            foreach (string v in new[] { "R90.0", "R91.0", "R92.0", "R19.0" })
            {
                // Each test version is removed from both machine views and from the user hive;
                // false makes a missing key no error.
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Autodesk\AutoCAD\" + v, false);
                Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\WOW6432Node\Autodesk\AutoCAD\" + v, false);
                Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Autodesk\AutoCAD\" + v, false);
            }
            DropEmpty(Registry.LocalMachine, @"SOFTWARE\Autodesk\AutoCAD");
            DropEmpty(Registry.LocalMachine, @"SOFTWARE\WOW6432Node\Autodesk\AutoCAD");
            DropEmpty(Registry.CurrentUser, @"SOFTWARE\Autodesk\AutoCAD");
            Directory.Delete(Work, true);
        }

        /// <summary>Drops the parents made here, up to SOFTWARE, while empty.</summary>
        static void DropEmpty(RegistryKey root, string path)
        {
            // Walks up one level at a time while the path still has a backslash, e.g.
            // SOFTWARE\Autodesk\AutoCAD, then SOFTWARE\Autodesk, stopping before SOFTWARE itself.
            for (string p = path; p.Contains("\\"); p = p.Substring(0, p.LastIndexOf('\\')))
            {
                RegistryKey k = root.OpenSubKey(p);
                // Stops at the first key that still holds subkeys or values, so real installs and
                // everything above them stay.
                if (k != null && (k.SubKeyCount > 0 || k.ValueCount > 0)) return;
                root.DeleteSubKey(p, false);
            }
        }
    }
}
