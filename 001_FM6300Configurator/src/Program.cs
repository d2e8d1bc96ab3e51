using System;
using System.Windows.Forms;

namespace FM6300Configurator
{
    internal static class Program
    {
        /// <summary>
        /// Logging is configured first: MainForm creates its logger and logs in its constructor.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            log4net.Config.BasicConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
