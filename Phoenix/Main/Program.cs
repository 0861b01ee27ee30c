#region Using Directives

using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;

using log4net;
using log4net.Config;

using Phoenix.Helpers.Winforms;
using Phoenix.Translation;
using Phoenix.Plugins.Core;
using Phoenix.Model.Dal;
using Phoenix.View;
using Phoenix.View.Frame;
using AppContext = Phoenix.Presenter.AppContext;

#endregion

/// <summary> 
/// Contains the main entry point for the Phoenix Application.
/// </summary>
namespace Phoenix.Main
{
	internal static class Program
	{
		#region Application_ThreadException

		/// <summary>
		/// Handles the ThreadException event of the Application object.
		/// Shows an error message in a dialog box.
		/// </summary>
		/// <param name="sender">The sender object.</param>
		/// <param name="e">The <see cref="System.Threading.ThreadExceptionEventArgs"/> instance containing the event data.</param>
		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			ILog logger = LogManager.GetLogger(typeof(Phoenix.Main.Program));
			logger.Fatal(e.Exception.Message, e.Exception);
			
			
			MessageBoxes.Error("An unexpected error occured: {0}{1}{0} For more information, check the logs!"
			                   .Translate(Environment.NewLine, e.Exception.Message));
		}
		#endregion
		
		#region Load

		/// <summary>
		/// Loads what the program needs before its main window opens: the settings of
		/// App.config, the data store, the views, and the plug-ins of the plug-in folder.
		/// </summary>
		private static void Load(PhoenixMain phoenixMain)
		{
			AppContext.PluginRepositoryPath = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["PluginRepository"]);
			AppContext.Context["PdfLayoutPath"] = Path.Combine(Application.StartupPath, ConfigurationManager.AppSettings["PdfLayoutPath"]);
			DataStore.Open(ConfigurationManager.AppSettings["DataFile"]);
			GuiManager.Initialize();
			PluginManager pluginManager = new PluginManager(AppContext.PluginRepositoryPath);
			AppContext.SessionPlugins = pluginManager.GetSessionPlugins();
			// Each session gets plug-ins of its own: this handler runs before the main window's,
			// which creates the session.
			AppContext.SessionLoading += (sender, e) => AppContext.SessionPlugins = pluginManager.GetSessionPlugins();
			phoenixMain.LoadPlugins();
		}
		#endregion

		#region Static Method Main

		/// <summary>
		/// The main entry point for Phoenix.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Thread.CurrentThread.Name = "nDoctor main thread";

			Application.EnableVisualStyles();
			// SetCompatibleTextRenderingDefault must run before any window is created in the
			// process, or Windows Forms throws, so both calls stay ahead of the splash and main
			// window.
			Application.SetCompatibleTextRenderingDefault(false);

			// Hooking ThreadException before any form is created routes unhandled UI-thread
			// exceptions to the logging dialog instead of the default crash window.
			Application.ThreadException += Application_ThreadException;

			Assembly.Load("Phoenix.Helpers.Winforms");
			XmlConfigurator.Configure(new FileInfo(Path.Combine(Application.StartupPath, "log4net.config")));
			
			ILog logger = LogManager.GetLogger(typeof(Phoenix.Main.Program));

			logger.Info("Initialisation of Phoenix.");
			
			PhoenixMain phoenixMain = new PhoenixMain();
			// The main window is built before the splash, which decides whether startup proceeds.
			Splash.Loading += (sender, e) => Load(phoenixMain);
			Splash.ShowSplash(phoenixMain);
			// If the splash reports failure, Main returns without running the message loop and the
			// application exits.
			if (Splash.Succeeded)
			{
				logger.Info("Phoenix Suite is starting.");
				Application.Run(phoenixMain);
				// Runs only after the main window closes, since Application.Run blocks until then.
				logger.Info("Phoenix Suite has closed");
			}
		}
		#endregion
	}
}
