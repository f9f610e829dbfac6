using System;
using System.Windows.Forms;
using Solecis_Novara.Forms;
using Solecis_Novara.Logic;
using Solecis_Novara.Properties;

namespace Solecis_Novara
{
    static class Program
    {
        /// <summary>
        /// Whether the user may create and edit the master library devices. Nothing sets it, so it
        /// stays false.
        /// </summary>
        public static bool AMXAdminRights;

        /// <summary>
        /// With "/AVX400 …" arguments the program runs in console mode; with other arguments it
        /// prints the console usage; with none it opens the main window on the system that was
        /// active when it was last closed.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                ColleysDogConsoleAppMisc consoleApp = new ColleysDogConsoleAppMisc();
                if (args[0].ToUpper() == "/AVX400")
                    consoleApp.RunDcsAsConsoleApplication(args);
                else
                    consoleApp.DisplayConsoleParametersSample();
                return;
            }

            CommonVars.DCSSystemModuleType systemType;
            Enum.TryParse(Settings.Default.LaunchDefaultSystem, out systemType);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new formDCSMain(systemType));
        }
    }
}
