/*
 * Shows a settings dialog with a tree on the left and three configuration controls stacked in one
 * panel on the right. The constructor translates the tree captions and hides every control, and
 * each tree selection then hides them all again and shows the one that matches the node name. OK
 * tells the appearance, search box and shortcut controls to save before closing with
 * DialogResult.OK. Cancel tells all three to roll back.
 */
namespace Phoenix.Gui.Frame
{
	using System;
	using System.Windows.Forms;
	using Phoenix.View;

	public partial class ConfigurationBox : TranslateableForm
	{
		/// <summary>
		/// These keys must match the TreeNode.Name values set in InitializeComponent, because the
		/// Nodes indexers and tv_Menu_AfterSelect look nodes up by them.
		/// </summary>
		private const string NodeAppearance = "appearance";
		private const string NodeSearchBox = "searchbox";
		private const string NodeShortcuts = "shortcuts";

		public ConfigurationBox()
		{
			this.InitializeComponent();
			this.TranslateForm();

			this.Logger = log4net.LogManager.GetLogger(typeof(ConfigurationBox));

			// Traduction des items du menu
			this.tv_Menu.Nodes[NodeAppearance].Text = Phoenix.Translation.Translator.Translate("Appearance");
			// The search box node is a child of Appearance, so it is reached through its parent's
			// Nodes collection and not from the root.
			this.tv_Menu.Nodes[NodeAppearance].Nodes[NodeSearchBox].Text = Phoenix.Translation.Translator.Translate("Search box");
			this.tv_Menu.Nodes[NodeShortcuts].Text = Phoenix.Translation.Translator.Translate("Shortcuts");
			this.tv_Menu.ExpandAll();

			// Initialisation de la vue
			this.HideConfigurationHandlers();
		}

		/// <summary>
		/// btn_Cancel has DialogResult.Cancel set, so the modal dialog closes after this handler
		/// without an explicit Close.
		/// </summary>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			this.searchBoxNode.Rollback();
			this.shortcutsNode.Rollback();
			this.appearanceNode.Rollback();
		}

		private void btn_OK_Click(object sender, EventArgs e)
		{
			this.appearanceNode.SaveConfiguration();
			this.searchBoxNode.SaveConfiguration();
			this.shortcutsNode.SaveConfiguration();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void ConfigurationBox_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Masque les controles de paramétrages
		/// </summary>
		private void HideConfigurationHandlers()
		{
			// Controls[0] of Panel2 is tlp_General, and pnl_panel is found by its Name. Renaming
			// that panel would leave every configuration control visible.
			foreach (Control ctr in this.sc_Splitter.Panel2.Controls[0].Controls)
			{
				// Boucle de recherche lespanel contenant les handler de configuration
				if (ctr.Name == "pnl_panel")
				{
					foreach (Control panel in ctr.Controls)
					{
						panel.Visible = false;
						// Clearing Dock keeps a hidden control from holding the Fill slot that the
						// next selected control takes.
						panel.Dock = DockStyle.None;
					}
				}
			}
		}

		/// <summary>
		/// Hides every control first so that only one is visible. Clicking the Appearance parent
		/// shows appearanceNode, and clicking its child shows searchBoxNode.
		/// </summary>
		private void tv_Menu_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Affiche ls controles de gestion de configuration
			this.HideConfigurationHandlers();

			if (e.Node.Name == NodeSearchBox)
			{
				this.searchBoxNode.Visible = true;
				this.searchBoxNode.Dock = DockStyle.Fill;
			}
			else if (e.Node.Name == NodeShortcuts)
			{
				this.shortcutsNode.Visible = true;
				this.shortcutsNode.Dock = DockStyle.Fill;
			}
			else if (e.Node.Name == NodeAppearance)
			{
				this.appearanceNode.Visible = true;
				this.appearanceNode.Dock = DockStyle.Fill;
			}
		}
	}
}
