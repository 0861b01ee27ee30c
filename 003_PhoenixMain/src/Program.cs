/*
 * Starts the desktop application: sets up visual styles and a handler that logs unhandled
 * UI-thread exceptions and reports them in a translated message box, loads logging settings, shows
 * a splash screen, then runs the main window.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using log4net;
using log4net.Config;
using Phoenix.Gui.Frame;
using Phoenix.Translation;
using Phoenix.View.Helpers;

namespace Phoenix.Main
{
    internal static class Program
    {
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ILog log = LogManager.GetLogger(typeof(Program));
            log.Fatal(e.Exception.Message, e.Exception);
            // {0} is a line break placed on each side of the exception message.
            MessageBoxes.Error(Translator.Translate("An unexpected error occured: {0}{1}{0} For more information, check the logs!", Environment.NewLine, e.Exception.Message));
        }

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Register the global exception handler
            Application.ThreadException += Application_ThreadException;

            XmlConfigurator.Configure();

            ILog log = LogManager.GetLogger(typeof(Program));
            log.Info("Initialisation of Phoenix.");

            var spashScreen = new SplashScreen();
            // ShowDialog blocks until the splash screen closes, so the main window starts only
            // after it.
            spashScreen.ShowDialog();
            log.Info("Phoenix Suite is starting.");
            // Run blocks until the main window closes, so the next entry marks shutdown.
            Application.Run(new PhoenixMain());
            log.Info("Phoenix Suite has closed");
        }
    }
}
