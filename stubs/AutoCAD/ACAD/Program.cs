// Stand-in for the AutoCAD host program (acad.exe) so the plug-in can run here: it starts with a new drawing,
// loads the managed add-ins registered under its product key and those named on its command line, registers
// their commands and shows the drawing with a command line.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Autodesk.AutoCAD.Runtime;
using AcApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace ACAD
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => WriteException(e.Exception);
            // An add-in's own dependencies are found beside it, as AutoCAD's loader finds them.
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                foreach (string dir in addInDirs)
                {
                    string file = Path.Combine(dir, new AssemblyName(e.Name).Name + ".dll");
                    if (File.Exists(file)) return Assembly.LoadFrom(file);
                }
                return null;
            };
            HostForm form = new HostForm(AcApp.DocumentManager);
            LoadRegisteredApplications();
            foreach (string arg in args)
                if (arg.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                    LoadApplication(Path.GetFullPath(arg));
            // Mono lets an exception in a WinForms timer tick leave the message loop (Windows hands it to
            // ThreadException): it is written on the command line too and the loop goes on.
            while (!form.IsDisposed)
                try
                {
                    Application.Run(form);
                }
                catch (System.Exception ex)
                {
                    WriteException(ex);
                }
        }

        static readonly System.Collections.Generic.List<string> addInDirs = new System.Collections.Generic.List<string>();

        static void WriteException(System.Exception ex)
        {
            Write(ex.GetType().FullName + ": " + ex.Message);
            Console.Error.WriteLine(ex);
        }

        static void Write(string message)
        {
            AcApp.DocumentManager.MdiActiveDocument.Editor.WriteMessage("\n" + message);
        }

        /// <summary>
        /// The Applications subkeys of every product key (both registry views) whose AcadLocation is this program's folder:
        /// a managed LOADER (MANAGED=1) is loaded, any other is reported and skipped.
        /// </summary>
        static void LoadRegisteredApplications()
        {
            string home = FullDir(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string root in new[] { @"SOFTWARE\Autodesk\AutoCAD", @"SOFTWARE\WOW6432Node\Autodesk\AutoCAD" })
                using (RegistryKey acad = Registry.LocalMachine.OpenSubKey(root))
                {
                    if (acad == null) continue;
                    foreach (string ver in acad.GetSubKeyNames())
                        using (RegistryKey verKey = acad.OpenSubKey(ver))
                            foreach (string lang in verKey.GetSubKeyNames())
                                using (RegistryKey product = verKey.OpenSubKey(lang))
                                using (RegistryKey apps = product.OpenSubKey("Applications"))
                                {
                                    string location = product.GetValue("AcadLocation") as string;
                                    if (apps == null || location == null || FullDir(location) != home) continue;
                                    foreach (string app in apps.GetSubKeyNames())
                                        using (RegistryKey appKey = apps.OpenSubKey(app))
                                        {
                                            string loader = (appKey.GetValue("LOADER") as string ?? "").Replace('\\', '/');
                                            if (Convert.ToString(appKey.GetValue("MANAGED")) != "1")
                                                Write("Not a managed application, skipped: " + app + " (" + loader + ")");
                                            else
                                                LoadApplication(loader);
                                        }
                                }
                }
        }

        static string FullDir(string path)
        {
            return Path.GetFullPath(path.Replace('\\', '/')).TrimEnd('/');
        }

        static void LoadApplication(string path)
        {
            if (!File.Exists(path))
            {
                Write("Cannot find application, skipped: " + path);
                return;
            }
            try
            {
                addInDirs.Add(Path.GetDirectoryName(path));
                CommandRegistry.Register(Assembly.LoadFrom(path));
            }
            catch (System.Exception ex)
            {
                Write("Cannot load " + path + ": " + ex.Message);
            }
        }
    }
}
