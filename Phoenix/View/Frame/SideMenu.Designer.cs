namespace Phoenix.View.Frame
{
    partial class SideMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SideMenu));
            this.nav_SideMenu = new Ascend.Windows.Forms.NavigationPane();
            this.nSessions = new Ascend.Windows.Forms.NavigationPanePage();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_SearchSession = new System.Windows.Forms.Button();
            this.tv_Sessions = new System.Windows.Forms.TreeView();
            this.il_MenuImages = new System.Windows.Forms.ImageList(this.components);
            this.nMeetings = new Ascend.Windows.Forms.NavigationPanePage();
            this.meetingMenu = new Phoenix.View.Management.Controls.CalendarSideMenu();
            this.cms_ContextSession = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_CloseSession = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_CloseManagers = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_NextMeetings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Collapse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Expand = new System.Windows.Forms.ToolStripMenuItem();
            this.meetingSideMenu1 = new Phoenix.View.Management.Controls.CalendarSideMenu();
            this.meetingSideMenu2 = new Phoenix.View.Management.Controls.CalendarSideMenu();
            this.nav_SideMenu.SuspendLayout();
            this.nSessions.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.nMeetings.SuspendLayout();
            this.cms_ContextSession.SuspendLayout();
            this.SuspendLayout();
            // 
            // nav_SideMenu
            // 
            this.nav_SideMenu.AntiAlias = true;
            this.nav_SideMenu.ButtonActiveGradientHighColor = System.Drawing.Color.FromArgb(255, 225, 155);
            this.nav_SideMenu.ButtonActiveGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nav_SideMenu.ButtonBorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.nav_SideMenu.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nav_SideMenu.ButtonForeColor = System.Drawing.SystemColors.ControlText;
            this.nav_SideMenu.ButtonGradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
            this.nav_SideMenu.ButtonGradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nav_SideMenu.ButtonHighlightGradientHighColor = System.Drawing.Color.White;
            this.nav_SideMenu.ButtonHighlightGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nav_SideMenu.CaptionBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.nav_SideMenu.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.nav_SideMenu.CaptionForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.nav_SideMenu.CaptionGradientHighColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nav_SideMenu.CaptionGradientLowColor = System.Drawing.SystemColors.ActiveCaption;
            this.nav_SideMenu.Controls.Add(this.nSessions);
            this.nav_SideMenu.Controls.Add(this.nMeetings);
            this.nav_SideMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.nav_SideMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nav_SideMenu.FooterGradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
            this.nav_SideMenu.FooterGradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nav_SideMenu.FooterHeight = 0;
            this.nav_SideMenu.FooterHighlightGradientHighColor = System.Drawing.Color.White;
            this.nav_SideMenu.FooterHighlightGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nav_SideMenu.Location = new System.Drawing.Point(0, 0);
            this.nav_SideMenu.Name = "nav_SideMenu";
            this.nav_SideMenu.NavigationPages.AddRange(new Ascend.Windows.Forms.NavigationPanePage[] {
            this.nSessions,
            this.nMeetings});
            this.nav_SideMenu.Size = new System.Drawing.Size(233, 704);
            this.nav_SideMenu.TabIndex = 0;
            this.nav_SideMenu.VisibleButtonCount = 2;
            this.nav_SideMenu.SelectedIndexChanged += new System.EventHandler(this.nav_SideMenu_SelectedIndexChanged);
            // 
            // nSessions
            // 
            this.nSessions.ActiveGradientHighColor = System.Drawing.Color.FromArgb(255, 225, 155);
            this.nSessions.ActiveGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nSessions.AutoScroll = true;
            this.nSessions.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nSessions.ButtonForeColor = System.Drawing.SystemColors.ControlText;
            this.nSessions.Controls.Add(this.tlp_General);
            this.nSessions.GradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
            this.nSessions.GradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nSessions.HighlightGradientHighColor = System.Drawing.Color.White;
            this.nSessions.HighlightGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nSessions.Image = null;
            this.nSessions.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nSessions.ImageFooter = null;
            this.nSessions.ImageIndex = -1;
            this.nSessions.ImageIndexFooter = -1;
            this.nSessions.ImageKey = "";
            this.nSessions.ImageKeyFooter = "";
            this.nSessions.ImageList = null;
            this.nSessions.ImageListFooter = null;
            this.nSessions.Key = "nSessions";
            this.nSessions.Location = new System.Drawing.Point(1, 27);
            this.nSessions.Name = "nSessions";
            this.nSessions.Size = new System.Drawing.Size(231, 605);
            this.nSessions.TabIndex = 0;
            this.nSessions.Text = "Sessions";
            this.nSessions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nSessions.ToolTipText = null;
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.btn_SearchSession, 0, 0);
            this.tlp_General.Controls.Add(this.tv_Sessions, 0, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(231, 605);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_SearchSession
            // 
            this.btn_SearchSession.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_SearchSession.Location = new System.Drawing.Point(3, 3);
            this.btn_SearchSession.Name = "btn_SearchSession";
            this.btn_SearchSession.Size = new System.Drawing.Size(225, 23);
            this.btn_SearchSession.TabIndex = 0;
            this.btn_SearchSession.Text = "Search...";
            this.btn_SearchSession.UseVisualStyleBackColor = true;
            this.btn_SearchSession.Click += new System.EventHandler(this.btn_SearchSession_Click);
            // 
            // tv_Sessions
            // 
            this.tv_Sessions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tv_Sessions.ImageIndex = 0;
            this.tv_Sessions.ImageList = this.il_MenuImages;
            this.tv_Sessions.Location = new System.Drawing.Point(3, 32);
            this.tv_Sessions.Name = "tv_Sessions";
            this.tv_Sessions.SelectedImageIndex = 0;
            this.tv_Sessions.Size = new System.Drawing.Size(225, 570);
            this.tv_Sessions.TabIndex = 1;
            this.tv_Sessions.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tv_Sessions_MouseUp);
            this.tv_Sessions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tv_Sessions_MouseDown);
            this.tv_Sessions.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_Sessions_NodeMouseClick);
            this.tv_Sessions.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tv_BeforeSelect);
            // 
            // il_MenuImages
            // 
            this.il_MenuImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_MenuImages.ImageStream")));
            this.il_MenuImages.TransparentColor = System.Drawing.Color.Transparent;
            this.il_MenuImages.Images.SetKeyName(0, "Root");
            this.il_MenuImages.Images.SetKeyName(1, "Meeting");
            this.il_MenuImages.Images.SetKeyName(2, "Prescription");
            this.il_MenuImages.Images.SetKeyName(3, "MedicalCard");
            this.il_MenuImages.Images.SetKeyName(4, "Picture");
            this.il_MenuImages.Images.SetKeyName(5, "Pathology");
            this.il_MenuImages.Images.SetKeyName(6, "Patient");
            this.il_MenuImages.Images.SetKeyName(7, "Bmi");
            this.il_MenuImages.Images.SetKeyName(8, "Family");
            this.il_MenuImages.Images.SetKeyName(9, "Administration");
            this.il_MenuImages.Images.SetKeyName(10, "Plugin");
            // 
            // nMeetings
            // 
            this.nMeetings.ActiveGradientHighColor = System.Drawing.Color.FromArgb(255, 225, 155);
            this.nMeetings.ActiveGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nMeetings.AutoScroll = true;
            this.nMeetings.ButtonFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.nMeetings.ButtonForeColor = System.Drawing.SystemColors.ControlText;
            this.nMeetings.Controls.Add(this.meetingMenu);
            this.nMeetings.GradientHighColor = System.Drawing.SystemColors.ButtonHighlight;
            this.nMeetings.GradientLowColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.nMeetings.HighlightGradientHighColor = System.Drawing.Color.White;
            this.nMeetings.HighlightGradientLowColor = System.Drawing.Color.FromArgb(255, 165, 78);
            this.nMeetings.Image = null;
            this.nMeetings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nMeetings.ImageFooter = null;
            this.nMeetings.ImageIndex = -1;
            this.nMeetings.ImageIndexFooter = -1;
            this.nMeetings.ImageKey = "";
            this.nMeetings.ImageKeyFooter = "";
            this.nMeetings.ImageList = null;
            this.nMeetings.ImageListFooter = null;
            this.nMeetings.Key = "nMeetings";
            this.nMeetings.Location = new System.Drawing.Point(1, 27);
            this.nMeetings.Name = "nMeetings";
            this.nMeetings.Size = new System.Drawing.Size(231, 605);
            this.nMeetings.TabIndex = 1;
            this.nMeetings.Text = "Meetings";
            this.nMeetings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.nMeetings.ToolTipText = null;
            // 
            // meetingMenu
            // 
            this.meetingMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.meetingMenu.Location = new System.Drawing.Point(0, 0);
            this.meetingMenu.Name = "meetingMenu";
            this.meetingMenu.Size = new System.Drawing.Size(231, 605);
            this.meetingMenu.TabIndex = 0;
            this.meetingMenu.TodayMeetings = null;
            // 
            // cms_ContextSession
            // 
            this.cms_ContextSession.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_CloseSession,
            this.tsmi_CloseManagers,
            this.toolStripSeparator2,
            this.tsmi_NextMeetings,
            this.toolStripSeparator1,
            this.tsmi_Collapse,
            this.tsmi_Expand});
            this.cms_ContextSession.Name = "cms_ContextSession";
            this.cms_ContextSession.Size = new System.Drawing.Size(179, 148);
            // 
            // tsmi_CloseSession
            // 
            this.tsmi_CloseSession.Name = "tsmi_CloseSession";
            this.tsmi_CloseSession.Size = new System.Drawing.Size(178, 22);
            this.tsmi_CloseSession.Text = "Close this session";
            this.tsmi_CloseSession.Click += new System.EventHandler(this.tsmi_CloseSession_Click);
            // 
            // tsmi_CloseManagers
            // 
            this.tsmi_CloseManagers.Name = "tsmi_CloseManagers";
            this.tsmi_CloseManagers.Size = new System.Drawing.Size(178, 22);
            this.tsmi_CloseManagers.Text = "Close managers";
            this.tsmi_CloseManagers.Click += new System.EventHandler(this.tsmi_CloseManagers_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
            // 
            // tsmi_NextMeetings
            // 
            this.tsmi_NextMeetings.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_NextMeetings.Image")));
            this.tsmi_NextMeetings.Name = "tsmi_NextMeetings";
            this.tsmi_NextMeetings.Size = new System.Drawing.Size(178, 22);
            this.tsmi_NextMeetings.Text = "Get next meetings...";
            this.tsmi_NextMeetings.Click += new System.EventHandler(this.tsmi_NextMeetings_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // tsmi_Collapse
            // 
            this.tsmi_Collapse.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Collapse.Image")));
            this.tsmi_Collapse.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsmi_Collapse.Name = "tsmi_Collapse";
            this.tsmi_Collapse.Size = new System.Drawing.Size(178, 22);
            this.tsmi_Collapse.Text = "Colapse all";
            this.tsmi_Collapse.Click += new System.EventHandler(this.tsmi_Collapse_Click);
            // 
            // tsmi_Expand
            // 
            this.tsmi_Expand.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_Expand.Image")));
            this.tsmi_Expand.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tsmi_Expand.Name = "tsmi_Expand";
            this.tsmi_Expand.Size = new System.Drawing.Size(178, 22);
            this.tsmi_Expand.Text = "Expand all";
            this.tsmi_Expand.Click += new System.EventHandler(this.tsmi_Expand_Click);
            // 
            // meetingSideMenu1
            // 
            this.meetingSideMenu1.Location = new System.Drawing.Point(0, 0);
            this.meetingSideMenu1.Name = "meetingSideMenu1";
            this.meetingSideMenu1.Size = new System.Drawing.Size(379, 598);
            this.meetingSideMenu1.TabIndex = 0;
            this.meetingSideMenu1.TodayMeetings = null;
            // 
            // meetingSideMenu2
            // 
            this.meetingSideMenu2.Location = new System.Drawing.Point(0, 0);
            this.meetingSideMenu2.Name = "meetingSideMenu2";
            this.meetingSideMenu2.Size = new System.Drawing.Size(379, 598);
            this.meetingSideMenu2.TabIndex = 0;
            this.meetingSideMenu2.TodayMeetings = null;
            // 
            // SideMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(233, 704);
            this.Controls.Add(this.nav_SideMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SideMenu";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Side Menu";
            this.Load += new System.EventHandler(this.SideMenu_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SideMenu_FormClosing);
            this.DockStateChanged += new System.EventHandler(this.SideMenu_DockStateChanged);
            this.nav_SideMenu.ResumeLayout(false);
            this.nSessions.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.nMeetings.ResumeLayout(false);
            this.cms_ContextSession.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Ascend.Windows.Forms.NavigationPane nav_SideMenu;
        private Ascend.Windows.Forms.NavigationPanePage nSessions;
        private Ascend.Windows.Forms.NavigationPanePage nMeetings;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_SearchSession;
        private System.Windows.Forms.ImageList il_MenuImages;
        private System.Windows.Forms.ContextMenuStrip cms_ContextSession;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CloseSession;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Collapse;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Expand;
        private Phoenix.View.Management.Controls.CalendarSideMenu meetingSideMenu1;
        private Phoenix.View.Management.Controls.CalendarSideMenu meetingSideMenu2;
        private Phoenix.View.Management.Controls.CalendarSideMenu meetingMenu;
        private System.Windows.Forms.TreeView tv_Sessions;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CloseManagers;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmi_NextMeetings;
    }
}
