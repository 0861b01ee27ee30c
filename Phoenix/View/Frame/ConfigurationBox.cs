using Phoenix.Helpers.Winforms;
using System;
using Phoenix.Translation;
using Phoenix.View.Configuration;
using Phoenix.View.Frame.Configuration;
using System.Windows.Forms;

namespace Phoenix.View.Frame
{
    public partial class ConfigurationBox : TranslateableForm
    {
        #region Constants
        /// <summary>
        /// These keys must equal the Name of the tree nodes set in the designer. Both the Nodes
        /// lookups and AfterSelect compare against them.
        /// </summary>
        private const string NodeAppearance = "appearance";
        private const string NodeSearchBox = "searchbox";
        private const string NodeShortcuts = "shortcuts";
        #endregion

        #region Methods

        /// <summary>
        /// Create a new Configuration Box instance
        /// </summary>
        public ConfigurationBox()
        {
            this.InitializeComponent();
            TranslateForm();
            Logger = log4net.LogManager.GetLogger( typeof( ConfigurationBox ) );

            // Translate loop
            this.tv_Menu.Nodes[ NodeAppearance ].Text = Translator.Translate("Appearance");
            // The search box node is a child of Appearance, so it is reached through its parent's
            // Nodes.
            this.tv_Menu.Nodes[ NodeAppearance ].Nodes[ NodeSearchBox ].Text = Translator.Translate("Search box");
            this.tv_Menu.Nodes[ NodeShortcuts ].Text = Translator.Translate("Shortcuts");

            this.tv_Menu.ExpandAll();

            // Every section starts hidden and undocked. No section shows until a tree node is
            // selected.
            this.HideConfigurationHandlers();
        }

        /// <summary>
        /// When cancel has been selected
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">The args of the events</param>
        private void btn_Cancel_Click( object sender , EventArgs e )
        {
            // Cancel rolls back all three sections, whether or not each one was opened. The
            // designer sets this button's DialogResult to Cancel, so the form closes afterwards.
            searchBoxNode.Rollback();
            this.shortcutsNode.Rollback();
            this.appearanceNode.Rollback();
        }

        /// <summary>
        /// When ok has been selected
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">The args of the events</param>
        private void btn_OK_Click( object sender , EventArgs e )
        {
            // Save configurations
            this.appearanceNode.SaveConfiguration();
            // OK saves every section, then sets the result and closes.
            searchBoxNode.SaveConfiguration();
            this.shortcutsNode.SaveConfiguration();

            // Close
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// When the form is loaded
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">The args of the events</param>
        private void ConfigurationBox_Load( object sender , EventArgs e )
        {
        }
        
        /// <summary>
        /// Hide all the handlers
        /// </summary>
        private void HideConfigurationHandlers()
        {
            // This depends on the designer layout. The first control in Panel2 is tlp_General, and
            // it holds pnl_panel with the section controls.
            foreach (Control c in this.sc_Splitter.Panel2.Controls[0].Controls)
            {
                if ( c.Name == "pnl_panel" )
                {
                    foreach ( Control configControl in c.Controls )
                    {
                        configControl.Visible = false;
                        // Undocking keeps at most one section docked to Fill, so a hidden section
                        // cannot take layout space from the one shown.
                        configControl.Dock = DockStyle.None;
                    }
                }
            }
        }

        /// <summary>
        /// When the selected node has been changed
        /// </summary>
        /// <param name="sender">The object that sent the event</param>
        /// <param name="e">The args of the events</param>
        private void tv_Menu_AfterSelect( object sender , TreeViewEventArgs e )
        {
            // Hide all the handlers
            this.HideConfigurationHandlers();

            // Show the handler selected
            if ( e.Node.Name == NodeSearchBox )
            {
                // The handlers were all hidden above, so exactly one section is visible after a
                // match. Any other node name leaves none shown.
                this.searchBoxNode.Visible = true;
                this.searchBoxNode.Dock = DockStyle.Fill;
            }
            else if ( e.Node.Name == NodeShortcuts )
            {
                this.shortcutsNode.Visible = true;
                this.shortcutsNode.Dock = DockStyle.Fill;
            }
            else if ( e.Node.Name == NodeAppearance )
            {
                this.appearanceNode.Visible = true;
                this.appearanceNode.Dock = DockStyle.Fill;
            }
        }

        #endregion
    }
}
