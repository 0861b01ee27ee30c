/*
 * Entry point that runs a window of type fr_Main on a single-threaded apartment.
 */
using System;
using System.Windows.Forms;

namespace Phoenix.Plugins.Manager
{
    internal static class Program
    {
        /// <summary>
        /// Runs the plug-in manager's window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new fr_Main());
        }
    }
}
