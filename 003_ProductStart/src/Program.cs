using DBModel;
using ProductStart.Properties;
using System;
using System.Windows.Forms;

namespace ProductStart
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。The server address comes from the user settings. Mono reads the
        /// App.config values of user settings as empty; then ApiHelper keeps its own address from
        /// appSettings (same values).
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!string.IsNullOrEmpty(Settings.Default.ServerAddr))
            {
                ApiHelper.ServerAddr = Settings.Default.ServerAddr;
                ApiHelper.ServerPort = Settings.Default.ServerPort;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SelectCADForm());
        }
    }
}
