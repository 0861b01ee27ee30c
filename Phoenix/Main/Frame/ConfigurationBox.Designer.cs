namespace Phoenix.Main.Frame
{
    partial class ConfigurationBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Search box");
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Appearance", new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.sc_Splitter = new System.Windows.Forms.SplitContainer();
            this.tv_Menu = new System.Windows.Forms.TreeView();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.searchBoxConfig = new Phoenix.Main.Frame.Configuration.SearchBoxConfigurationControl();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.sc_Splitter.Panel1.SuspendLayout();
            this.sc_Splitter.Panel2.SuspendLayout();
            this.sc_Splitter.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // sc_Splitter
            // 
            this.sc_Splitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_Splitter.Location = new System.Drawing.Point(0, 0);
            this.sc_Splitter.Name = "sc_Splitter";
            // 
            // sc_Splitter.Panel1
            // 
            this.sc_Splitter.Panel1.Controls.Add(this.tv_Menu);
            // 
            // sc_Splitter.Panel2
            // 
            this.sc_Splitter.Panel2.Controls.Add(this.tlp_General);
            this.sc_Splitter.Size = new System.Drawing.Size(591, 352);
            this.sc_Splitter.SplitterDistance = 196;
            this.sc_Splitter.TabIndex = 0;
            // 
            // tv_Menu
            // 
            this.tv_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Menu.Location = new System.Drawing.Point(0, 0);
            this.tv_Menu.Name = "tv_Menu";
            treeNode2.Name = "searchbox";
            treeNode2.Text = "Search box";
            treeNode1.Name = "appearance";
            treeNode1.Text = "Appearance";
            this.tv_Menu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.tv_Menu.Size = new System.Drawing.Size(196, 352);
            this.tv_Menu.TabIndex = 0;
            this.tv_Menu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_Menu_AfterSelect);
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.searchBoxConfig, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.Size = new System.Drawing.Size(391, 352);
            this.tlp_General.TabIndex = 0;
            // 
            // searchBoxConfig
            // 
            this.tlp_General.SetColumnSpan(this.searchBoxConfig, 2);
            this.searchBoxConfig.Location = new System.Drawing.Point(3, 3);
            this.searchBoxConfig.Name = "searchBoxConfig";
            this.searchBoxConfig.Size = new System.Drawing.Size(276, 114);
            this.searchBoxConfig.TabIndex = 0;
            this.searchBoxConfig.Visible = false;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 326);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(189, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(198, 326);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(190, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // ConfigurationBox
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(591, 352);
            this.Controls.Add(this.sc_Splitter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ConfigurationBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration...";
            this.sc_Splitter.Panel1.ResumeLayout(false);
            this.sc_Splitter.Panel2.ResumeLayout(false);
            this.sc_Splitter.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer sc_Splitter;
        private System.Windows.Forms.TreeView tv_Menu;
        private Configuration.SearchBoxConfigurationControl searchBoxConfig;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;



    }
}
