/*
 * Lists the plugins that a PluginManager finds in the Plugins folder beside the executable, and
 * lets the user install, uninstall and inspect them. RefreshGui rebuilds the list from
 * GetPluginsInfo and stores each PluginInfo in its item's Tag, where the selection and uninstall
 * handlers read it back. Install and uninstall end by refreshing the list, and each handler with a
 * try block routes failures through HandleError instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using Phoenix.Helpers.Winforms;
using Phoenix.Plugins.Core;

namespace Phoenix.Plugins.Manager
{
	public partial class fr_Main : Form
	{
		private ILog logger = LogManager.GetLogger(typeof(fr_Main));

		public fr_Main()
		{
			InitializeComponent();

			// The repository folder is resolved from the executable's directory, not the current
			// working directory.
			var pRepositoryPath = Path.Combine(Application.StartupPath, "Plugins");

			pluginManager = new PluginManager(pRepositoryPath);
		}

		#region Gui actions

		private void ClearGui()
		{
			lv_Plugins.Items.Clear();
			tb_Description.Text = "Plugin's description";
		}

		/// <summary>
		/// Logs the full exception but shows the user only its message.
		/// </summary>
		private void HandleError(Exception ex)
		{
			logger.Error(ex);
			ex.Message.Error();
		}

		private void RefreshGui()
		{
			try
			{
				ClearGui();

				foreach (PluginManager.PluginInfo pPlugin in pluginManager.GetPluginsInfo())
				{
					// The item's own text stays empty and sits under the icon column, so the five
					// sub-items fill columns 1 to 5 in order.
					var pLVI = new ListViewItem();
					pLVI.Tag = pPlugin;
					pLVI.ImageKey = "plugin";
					pLVI.SubItems.Add(pPlugin.Name);
					pLVI.SubItems.Add(pPlugin.Version);
					pLVI.SubItems.Add(pPlugin.ValidFrom);
					pLVI.SubItems.Add(pPlugin.ValidTo);
					pLVI.SubItems.Add(pPlugin.Description);

					lv_Plugins.Items.Add(pLVI);
				}

				SetColumnsWidth();
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
		}

		/// <summary>
		/// A width of -1 makes the ListView fit Name and Description to their longest item text,
		/// while the other columns get fixed widths.
		/// </summary>
		private void SetColumnsWidth()
		{
			// Icon
			lv_Plugins.Columns[0].Width = 20;

			// Name
			lv_Plugins.Columns[1].Width = -1;

			// Version
			lv_Plugins.Columns[2].Width = 80;

			// Valid from
			lv_Plugins.Columns[3].Width = 80;

			// Valid to
			lv_Plugins.Columns[4].Width = 80;

			// Description
			lv_Plugins.Columns[5].Width = -1;
		}

		#endregion

		#region Handlers

		#region Menu

		private void tsmi_Install_Click(object sender, EventArgs e)
		{
			try
			{
				var pFileDialogResult = ofd_Open.ShowDialog();

				if (pFileDialogResult != DialogResult.OK)
				{
					return;
				}

				pluginManager.Install(ofd_Open.FileName);

				return;
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
			finally
			{
				// The finally block refreshes the list even when the dialog is cancelled or the
				// install throws.
				RefreshGui();
			}
		}

		private void tsmi_OpenPluginRepository_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start(pluginManager.RepositoryPath);
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
		}

		private void tsmi_Quit_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void tsmi_Refresh_Click(object sender, EventArgs e)
		{
			RefreshGui();
		}

		private void tsmi_Uninstall_Click(object sender, EventArgs e)
		{
			try
			{
				var pDialogResult = "Do you want to uninstall this plugin?".Question();

				if (pDialogResult == DialogResult.No)
				{
					return;
				}

				// Indexing [0] relies on cms_Context_Opening cancelling the menu when nothing is
				// selected.
				var pPluginInfo = (PluginManager.PluginInfo)lv_Plugins.SelectedItems[0].Tag;

				pluginManager.Uninstall(pPluginInfo);

				RefreshGui();

				return;
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
			finally 
			{
				RefreshGui();
			}
		}


		#endregion

		#region Form

		private void fr_Main_Load(object sender, EventArgs e)
		{			
			RefreshGui();
		}

		#endregion

		#region Gui

		private void lv_Plugins_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Deselecting also raises this event, and the previous description then stays
				// shown.
				if (lv_Plugins.SelectedItems.Count == 0)
				{
					return;
				}

				var pPluginInfo = (PluginManager.PluginInfo)lv_Plugins.SelectedItems[0].Tag;
				tb_Description.Text = pPluginInfo.Description;
			}
			catch (Exception ex)
			{
				HandleError(ex);
			}
		}

		private void cms_Context_Opening(object sender, CancelEventArgs e)
		{
			if (lv_Plugins.SelectedItems.Count == 0)
			{
				e.Cancel = true;
			}
		}

		#endregion
		#endregion
	}
}
