/*
 * Settings dialog with a tree menu on the left and configuration panels on the right. Selecting a
 * tree node shows its panel, OK saves the search-box panel and closes, and Cancel rolls that panel
 * back. The constructor finds nodes by their designer names to translate their captions, so those
 * names must match the constants below.
 */
using System;
using System.Windows.Forms;
using Phoenix.Translation;

namespace Phoenix.Main.Frame
{
    public partial class ConfigurationBox : Form
    {
        #region Constructors

		public ConfigurationBox()
        {
            InitializeComponent();
            // Nodes[string] looks nodes up by Name, not caption; the search-box node is a child of
            // the appearance node, so it is reached through it.
            tv_Menu.Nodes[NodeAppearance].Text                  = Translator.Translate("Appearance");
            tv_Menu.Nodes[NodeAppearance].Nodes[NodeSearchBox].Text = Translator.Translate("Search box");
            tv_Menu.ExpandAll();
            HideConfigurationHandlers();
        }

        #endregion

        #region Constants

        // Menu Node Names
        private const string NodeAppearance = "appearance";
        private const string NodeSearchBox  = "searchbox";

        #endregion

        #region Private Methods

        /// <summary>
        /// Hide all the controls if any control is displayed
        /// </summary>
        private void HideConfigurationHandlers()
        {
            foreach (Control ctrl in sc_Splitter.Panel2.Controls)
            {
                // tlp_General holds the OK and Cancel buttons, so it is left visible and docked.
                if (ctrl.Name != "tlp_General")
                {
                    ctrl.Visible = false;
                    ctrl.Dock = DockStyle.None;
                }
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Handle the cancel button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // No Close call is needed here, because the Cancel button's DialogResult is Cancel,
            // which closes a modally shown dialog after this handler.
            searchBoxConfig.Rollback();
        }

        /// <summary>
        /// Handle the OK button event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            searchBoxConfig.SaveConfiguration();
            Close();
        }

        private void tv_Menu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            HideConfigurationHandlers();

            // Only the search-box node has a panel, so selecting Appearance shows nothing new.
            if (e.Node.Name == NodeSearchBox)
            {
                searchBoxConfig.Visible = true;
                searchBoxConfig.Dock = DockStyle.Fill;
            }
        }

        #endregion
    }
}
