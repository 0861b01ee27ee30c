namespace Phoenix.Plugins.Manager
{
    partial class fr_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fr_Main));
            this.ms_Menu = new System.Windows.Forms.MenuStrip();
            this.tsmi_Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Install = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.lv_Plugins = new System.Windows.Forms.ListView();
            this.cIcon = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cVersion = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cFrom = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cTo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cDescription = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cms_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Uninstall = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.ofd_Open = new System.Windows.Forms.OpenFileDialog();
            this.sp_Split = new System.Windows.Forms.SplitContainer();
            this.tlp_Plugin = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.tb_Description = new System.Windows.Forms.TextBox();
            this.tsmi_OpenPluginRepository = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_Menu.SuspendLayout();
            this.cms_Context.SuspendLayout();
            this.sp_Split.Panel1.SuspendLayout();
            this.sp_Split.Panel2.SuspendLayout();
            this.sp_Split.SuspendLayout();
            this.tlp_Plugin.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_Menu
            // 
            this.ms_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Menu});
            this.ms_Menu.Location = new System.Drawing.Point(0, 0);
            this.ms_Menu.Name = "ms_Menu";
            this.ms_Menu.Size = new System.Drawing.Size(621, 24);
            this.ms_Menu.TabIndex = 0;
            this.ms_Menu.Text = "menuStrip1";
            // 
            // tsmi_Menu
            // 
            this.tsmi_Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Install,
            this.tsmi_OpenPluginRepository,
            this.tsmi_Refresh,
            this.tsmi_Quit});
            this.tsmi_Menu.Name = "tsmi_Menu";
            this.tsmi_Menu.Size = new System.Drawing.Size(50, 20);
            this.tsmi_Menu.Text = "Menu";
            // 
            // tsmi_Install
            // 
            this.tsmi_Install.Name = "tsmi_Install";
            this.tsmi_Install.Size = new System.Drawing.Size(196, 22);
            this.tsmi_Install.Text = "Install new plugin...";
            this.tsmi_Install.Click += new System.EventHandler(this.tsmi_Install_Click);
            // 
            // tsmi_Refresh
            // 
            this.tsmi_Refresh.Name = "tsmi_Refresh";
            this.tsmi_Refresh.Size = new System.Drawing.Size(196, 22);
            this.tsmi_Refresh.Text = "Refresh";
            this.tsmi_Refresh.Click += new System.EventHandler(this.tsmi_Refresh_Click);
            // 
            // lv_Plugins
            // 
            this.lv_Plugins.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cIcon,
            this.cName,
            this.cVersion,
            this.cFrom,
            this.cTo,
            this.cDescription});
            this.lv_Plugins.ContextMenuStrip = this.cms_Context;
            this.lv_Plugins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Plugins.FullRowSelect = true;
            this.lv_Plugins.LargeImageList = this.il_Images;
            this.lv_Plugins.Location = new System.Drawing.Point(0, 0);
            this.lv_Plugins.Name = "lv_Plugins";
            this.lv_Plugins.Size = new System.Drawing.Size(621, 315);
            this.lv_Plugins.SmallImageList = this.il_Images;
            this.lv_Plugins.TabIndex = 1;
            this.lv_Plugins.UseCompatibleStateImageBehavior = false;
            this.lv_Plugins.View = System.Windows.Forms.View.Details;
            this.lv_Plugins.SelectedIndexChanged += new System.EventHandler(this.lv_Plugins_SelectedIndexChanged);
            // 
            // cIcon
            // 
            this.cIcon.Text = "";
            this.cIcon.Width = 33;
            // 
            // cName
            // 
            this.cName.Text = "Plugin";
            this.cName.Width = 126;
            // 
            // cVersion
            // 
            this.cVersion.Text = "Version";
            this.cVersion.Width = 72;
            // 
            // cFrom
            // 
            this.cFrom.Text = "Valid from";
            // 
            // cTo
            // 
            this.cTo.Text = "Valid to";
            // 
            // cDescription
            // 
            this.cDescription.Text = "Description";
            this.cDescription.Width = 264;
            // 
            // cms_Context
            // 
            this.cms_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Uninstall});
            this.cms_Context.Name = "cms_Context";
            this.cms_Context.Size = new System.Drawing.Size(121, 26);
            this.cms_Context.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Context_Opening);
            // 
            // tsmi_Uninstall
            // 
            this.tsmi_Uninstall.Name = "tsmi_Uninstall";
            this.tsmi_Uninstall.Size = new System.Drawing.Size(120, 22);
            this.tsmi_Uninstall.Text = "Uninstall";
            this.tsmi_Uninstall.Click += new System.EventHandler(this.tsmi_Uninstall_Click);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "plugin");
            // 
            // ofd_Open
            // 
            this.ofd_Open.FileName = "Open plugin";
            this.ofd_Open.Filter = "Plugins|*.plugin";
            // 
            // sp_Split
            // 
            this.sp_Split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sp_Split.Location = new System.Drawing.Point(0, 24);
            this.sp_Split.Name = "sp_Split";
            this.sp_Split.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // sp_Split.Panel1
            // 
            this.sp_Split.Panel1.Controls.Add(this.lv_Plugins);
            // 
            // sp_Split.Panel2
            // 
            this.sp_Split.Panel2.Controls.Add(this.tlp_Plugin);
            this.sp_Split.Size = new System.Drawing.Size(621, 538);
            this.sp_Split.SplitterDistance = 315;
            this.sp_Split.TabIndex = 2;
            // 
            // tlp_Plugin
            // 
            this.tlp_Plugin.ColumnCount = 1;
            this.tlp_Plugin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Plugin.Controls.Add(this.lbl_Name, 0, 0);
            this.tlp_Plugin.Controls.Add(this.tb_Description, 0, 1);
            this.tlp_Plugin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Plugin.Location = new System.Drawing.Point(0, 0);
            this.tlp_Plugin.Name = "tlp_Plugin";
            this.tlp_Plugin.RowCount = 2;
            this.tlp_Plugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_Plugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Plugin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Plugin.Size = new System.Drawing.Size(621, 219);
            this.tlp_Plugin.TabIndex = 0;
            // 
            // lbl_Name
            // 
            this.lbl_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Name.Location = new System.Drawing.Point(3, 0);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(615, 24);
            this.lbl_Name.TabIndex = 1;
            this.lbl_Name.Text = "Description";
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Description
            // 
            this.tb_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Description.Location = new System.Drawing.Point(3, 27);
            this.tb_Description.Multiline = true;
            this.tb_Description.Name = "tb_Description";
            this.tb_Description.ReadOnly = true;
            this.tb_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Description.Size = new System.Drawing.Size(615, 189);
            this.tb_Description.TabIndex = 0;
            // 
            // tsmi_OpenPluginRepository
            // 
            this.tsmi_OpenPluginRepository.Name = "tsmi_OpenPluginRepository";
            this.tsmi_OpenPluginRepository.Size = new System.Drawing.Size(196, 22);
            this.tsmi_OpenPluginRepository.Text = "Open plugin repository";
            this.tsmi_OpenPluginRepository.Click += new System.EventHandler(this.tsmi_OpenPluginRepository_Click);
            // 
            // tsmi_Quit
            // 
            this.tsmi_Quit.Name = "tsmi_Quit";
            this.tsmi_Quit.Size = new System.Drawing.Size(196, 22);
            this.tsmi_Quit.Text = "Quit";
            this.tsmi_Quit.Click += new System.EventHandler(this.tsmi_Quit_Click);
            // 
            // fr_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 562);
            this.Controls.Add(this.sp_Split);
            this.Controls.Add(this.ms_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_Menu;
            this.Name = "fr_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Plugins managers";
            this.Load += new System.EventHandler(this.fr_Main_Load);
            this.ms_Menu.ResumeLayout(false);
            this.ms_Menu.PerformLayout();
            this.cms_Context.ResumeLayout(false);
            this.sp_Split.Panel1.ResumeLayout(false);
            this.sp_Split.Panel2.ResumeLayout(false);
            this.sp_Split.ResumeLayout(false);
            this.tlp_Plugin.ResumeLayout(false);
            this.tlp_Plugin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Menu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Install;
        private System.Windows.Forms.ListView lv_Plugins;
        private System.Windows.Forms.OpenFileDialog ofd_Open;
        private Phoenix.Plugins.Core.PluginManager pluginManager;
        private System.Windows.Forms.SplitContainer sp_Split;
        private System.Windows.Forms.TableLayoutPanel tlp_Plugin;
        private System.Windows.Forms.TextBox tb_Description;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.ImageList il_Images;
        private System.Windows.Forms.ContextMenuStrip cms_Context;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Uninstall;
        private System.Windows.Forms.ColumnHeader cIcon;
        private System.Windows.Forms.ColumnHeader cName;
        private System.Windows.Forms.ColumnHeader cVersion;
        private System.Windows.Forms.ColumnHeader cFrom;
        private System.Windows.Forms.ColumnHeader cTo;
        private System.Windows.Forms.ColumnHeader cDescription;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Refresh;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OpenPluginRepository;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Quit;
    }
}
