namespace Phoenix.View.Frame
{
    partial class ConfigurationBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer sc_Splitter;
        private System.Windows.Forms.TreeView tv_Menu;
        private Configuration.SearchBoxConfigurationControl searchBoxNode;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Panel pnl_panel;
        private Configuration.ShortcutConfigurationControl shortcutsNode;
        private Configuration.AppearanceConfigurationControl appearanceNode;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode searchBoxTreeNode = new System.Windows.Forms.TreeNode( "Search box" );
            System.Windows.Forms.TreeNode appearanceTreeNode = new System.Windows.Forms.TreeNode( "Appearance" , new System.Windows.Forms.TreeNode[] {
            searchBoxTreeNode} );
            System.Windows.Forms.TreeNode shortcutsTreeNode = new System.Windows.Forms.TreeNode( "Shortcuts" );
            Phoenix.View.Configuration.ShortcutConfiguration shortcutConfiguration = new Phoenix.View.Configuration.ShortcutConfiguration();
            this.sc_Splitter = new System.Windows.Forms.SplitContainer();
            this.tv_Menu = new System.Windows.Forms.TreeView();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.pnl_panel = new System.Windows.Forms.Panel();
            this.appearanceNode = new Phoenix.View.Frame.Configuration.AppearanceConfigurationControl();
            this.shortcutsNode = new Phoenix.View.Frame.Configuration.ShortcutConfigurationControl();
            this.searchBoxNode = new Phoenix.View.Frame.Configuration.SearchBoxConfigurationControl();
            this.sc_Splitter.Panel1.SuspendLayout();
            this.sc_Splitter.Panel2.SuspendLayout();
            this.sc_Splitter.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.pnl_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // sc_Splitter
            // 
            this.sc_Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_Splitter.Location = new System.Drawing.Point( 0 , 0 );
            this.sc_Splitter.Name = "sc_Splitter";
            // 
            // sc_Splitter.Panel1
            // 
            this.sc_Splitter.Panel1.Controls.Add( this.tv_Menu );
            // 
            // sc_Splitter.Panel2
            // 
            this.sc_Splitter.Panel2.Controls.Add( this.tlp_General );
            this.sc_Splitter.Size = new System.Drawing.Size( 591 , 352 );
            this.sc_Splitter.SplitterDistance = 196;
            this.sc_Splitter.TabIndex = 0;
            // 
            // tv_Menu
            // 
            this.tv_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Menu.Location = new System.Drawing.Point( 0 , 0 );
            this.tv_Menu.Name = "tv_Menu";
            searchBoxTreeNode.Name = "searchbox";
            searchBoxTreeNode.Text = "Search box";
            appearanceTreeNode.Name = "appearance";
            appearanceTreeNode.Text = "Appearance";
            shortcutsTreeNode.Name = "shortcuts";
            shortcutsTreeNode.Text = "Shortcuts";
            this.tv_Menu.Nodes.AddRange( new System.Windows.Forms.TreeNode[] {
            appearanceTreeNode,
            shortcutsTreeNode} );
            this.tv_Menu.Size = new System.Drawing.Size( 196 , 352 );
            this.tv_Menu.TabIndex = 0;
            this.tv_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler( this.tv_Menu_AfterSelect );
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent , 50F ) );
            this.tlp_General.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent , 50F ) );
            this.tlp_General.Controls.Add( this.btn_OK , 0 , 1 );
            this.tlp_General.Controls.Add( this.btn_Cancel , 1 , 1 );
            this.tlp_General.Controls.Add( this.pnl_panel , 0 , 0 );
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point( 0 , 0 );
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent , 100F ) );
            this.tlp_General.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute , 29F ) );
            this.tlp_General.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute , 20F ) );
            this.tlp_General.Size = new System.Drawing.Size( 391 , 352 );
            this.tlp_General.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point( 3 , 326 );
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size( 189 , 23 );
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler( this.btn_OK_Click );
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point( 198 , 326 );
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size( 190 , 23 );
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler( this.btn_Cancel_Click );
            // 
            // pnl_panel
            // 
            this.tlp_General.SetColumnSpan( this.pnl_panel , 2 );
            this.pnl_panel.Controls.Add( this.appearanceNode );
            this.pnl_panel.Controls.Add( this.shortcutsNode );
            this.pnl_panel.Controls.Add( this.searchBoxNode );
            this.pnl_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_panel.Location = new System.Drawing.Point( 0 , 0 );
            this.pnl_panel.Margin = new System.Windows.Forms.Padding( 0 );
            this.pnl_panel.Name = "pnl_panel";
            this.pnl_panel.Size = new System.Drawing.Size( 391 , 323 );
            this.pnl_panel.TabIndex = 3;
            // 
            // appearanceNode
            // 
            this.appearanceNode.Location = new System.Drawing.Point( 3 , 97 );
            this.appearanceNode.Name = "appearanceNode";
            this.appearanceNode.Size = new System.Drawing.Size( 290 , 88 );
            this.appearanceNode.TabIndex = 2;
            // 
            // shortcutsNode
            // 
            this.shortcutsNode.Location = new System.Drawing.Point( 3 , 135 );
            this.shortcutsNode.Name = "shortcutsNode";
            this.shortcutsNode.SelectedObject = shortcutConfiguration;
            this.shortcutsNode.Size = new System.Drawing.Size( 290 , 102 );
            this.shortcutsNode.TabIndex = 1;
            // 
            // searchBoxNode
            // 
            this.searchBoxNode.Location = new System.Drawing.Point( 3 , 3 );
            this.searchBoxNode.Name = "searchBoxNode";
            this.searchBoxNode.Size = new System.Drawing.Size( 290 , 88 );
            this.searchBoxNode.TabIndex = 0;
            this.searchBoxNode.Visible = false;
            // 
            // ConfigurationBox
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size( 591 , 352 );
            this.Controls.Add( this.sc_Splitter );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "ConfigurationBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration...";
            this.Load += new System.EventHandler( this.ConfigurationBox_Load );
            this.sc_Splitter.Panel1.ResumeLayout( false );
            this.sc_Splitter.Panel2.ResumeLayout( false );
            this.sc_Splitter.ResumeLayout( false );
            this.tlp_General.ResumeLayout( false );
            this.pnl_panel.ResumeLayout( false );
            this.ResumeLayout( false );
        }
        #endregion
    }
}
