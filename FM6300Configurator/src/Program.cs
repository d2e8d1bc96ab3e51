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
            // An exception in a window handler is shown and the window stays, as .NET's exception
            // dialog does; Mono would end the program.
            Application.ThreadException += (sender, e) =>
            {
                using (var dialog = new ThreadExceptionDialog(e.Exception))
                    if (dialog.ShowDialog() == DialogResult.Abort)
                        Application.Exit();
            };
            Application.Run(new MainForm());
        }
    }
}
