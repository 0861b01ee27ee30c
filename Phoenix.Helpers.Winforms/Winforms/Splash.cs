/*
 * Shows a small window on the UI thread and raises the Loading event synchronously, with the main
 * form as sender. Succeeded records whether every handler returned without an exception. On
 * failure the exception is logged and an error box is shown before the window is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;

namespace Phoenix.Helpers.Winforms
{
    /// <summary>
    /// Shows a splash window while the program loads, and tells whether the loading succeeded.
    /// </summary>
    public static class Splash
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(Splash));

        /// <summary>
        /// The loading run while the splash is shown; an exception makes it fail.
        /// </summary>
        public static event EventHandler Loading;

        /// <summary>
        /// False until ShowSplash runs; with no Loading handlers the loading counts as successful.
        /// </summary>
        public static bool Succeeded { get; private set; }

        /// <summary>
        /// Shows the splash, titled as the main form, runs the loading, then closes the splash.
        /// </summary>
        public static void ShowSplash(Form mainForm)
        {
            using (Form splash = CreateSplash(mainForm))
            {
                // Refresh and DoEvents paint the window now, because the loading below holds the
                // same thread and would leave it blank until done.
                splash.Show();
                splash.Refresh();
                Application.DoEvents();
                try
                {
                    Loading.Raise(mainForm);
                    Succeeded = true;
                }
                catch (Exception ex)
                {
                    Succeeded = false;
                    Logger.Error(ex.Message, ex);
                    // Hidden first, so only the error box stays on screen while the user reads it.
                    splash.Hide();
                    MessageBoxes.Error("Impossible to load Phoenix Suite. For more information, check the logs!".Translate()
                                       + Environment.NewLine + ex.Message);
                }
            }
        }

        private static Form CreateSplash(Form mainForm)
        {
            Form splash = new Form
                {
                    FormBorderStyle = FormBorderStyle.FixedSingle,
                    ControlBox = false,
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterScreen,
                    ClientSize = new Size(320, 90),
                    Text = mainForm.Text,
                    Icon = mainForm.Icon
                };
            Label title = new Label
                {
                    Text = mainForm.Text + Environment.NewLine + "Loading...".Translate(),
                    Font = new Font(SystemFonts.DefaultFont.FontFamily, 12f, FontStyle.Bold),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Dock = DockStyle.Fill
                };
            ProgressBar progress = new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 16 };
            // The label goes in first because docking runs from the last added control: the bar
            // takes the bottom 16 pixels and the label fills the rest.
            splash.Controls.Add(title);
            splash.Controls.Add(progress);
            return splash;
        }
    }
}
