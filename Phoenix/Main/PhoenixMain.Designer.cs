namespace Phoenix.Main
{
    partial class PhoenixMain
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
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhoenixMain));
            this.ms_MainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmi__File = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SaveAllAndClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tss_2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmi_Configuration = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi__View = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_NavigationMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi__Session = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_OpenSession = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_CloseSession = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi__Help = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_About = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Debug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi__DEBUG_SideMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi__DEBUG_Configuration = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.ms_MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_MainMenu
            // 
            this.ms_MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi__File,
            this.tsmi__View,
            this.tsmi__Session,
            this.tsmi__Help,
            this.tsmi_Debug});
            this.ms_MainMenu.Location = new System.Drawing.Point(0, 0);
            this.ms_MainMenu.Name = "ms_MainMenu";
            this.ms_MainMenu.Size = new System.Drawing.Size(784, 24);
            this.ms_MainMenu.TabIndex = 0;
            this.ms_MainMenu.Text = "menuStrip1";
            // 
            // tsmi__File
            // 
            this.tsmi__File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_SaveAllAndClose,
            this.tss_2,
            this.tsmi_Configuration});
            this.tsmi__File.Name = "tsmi__File";
            this.tsmi__File.Size = new System.Drawing.Size(37, 20);
            this.tsmi__File.Text = "&File";
            // 
            // tsmi_SaveAllAndClose
            // 
            this.tsmi_SaveAllAndClose.Name = "tsmi_SaveAllAndClose";
            this.tsmi_SaveAllAndClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.tsmi_SaveAllAndClose.Size = new System.Drawing.Size(239, 22);
            this.tsmi_SaveAllAndClose.Text = "&Close sessions and quit";
            this.tsmi_SaveAllAndClose.Click += new System.EventHandler(this.tsmi_SaveAllAndClose_Click);
            // 
            // tss_2
            // 
            this.tss_2.Name = "tss_2";
            this.tss_2.Size = new System.Drawing.Size(236, 6);
            // 
            // tsmi_Configuration
            // 
            this.tsmi_Configuration.Name = "tsmi_Configuration";
            this.tsmi_Configuration.Size = new System.Drawing.Size(239, 22);
            this.tsmi_Configuration.Text = "C&onfiguration...";
            this.tsmi_Configuration.Click += new System.EventHandler(this.tsmi_Configuration_Click);
            // 
            // tsmi__View
            // 
            this.tsmi__View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_NavigationMenu});
            this.tsmi__View.Name = "tsmi__View";
            this.tsmi__View.Size = new System.Drawing.Size(44, 20);
            this.tsmi__View.Text = "&View";
            // 
            // tsmi_NavigationMenu
            // 
            this.tsmi_NavigationMenu.Checked = true;
            this.tsmi_NavigationMenu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmi_NavigationMenu.Name = "tsmi_NavigationMenu";
            this.tsmi_NavigationMenu.Size = new System.Drawing.Size(166, 22);
            this.tsmi_NavigationMenu.Text = "&Navigation menu";
            this.tsmi_NavigationMenu.Click += new System.EventHandler(this.tsmi_NavigationMenu_Click);
            // 
            // tsmi__Session
            // 
            this.tsmi__Session.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_OpenSession,
            this.tsmi_CloseSession});
            this.tsmi__Session.Name = "tsmi__Session";
            this.tsmi__Session.Size = new System.Drawing.Size(58, 20);
            this.tsmi__Session.Text = "&Session";
            // 
            // tsmi_OpenSession
            // 
            this.tsmi_OpenSession.Name = "tsmi_OpenSession";
            this.tsmi_OpenSession.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.tsmi_OpenSession.Size = new System.Drawing.Size(226, 22);
            this.tsmi_OpenSession.Text = "&Open session...";
            this.tsmi_OpenSession.Click += new System.EventHandler(this.tsmi_OpenSession_Click);
            // 
            // tsmi_CloseSession
            // 
            this.tsmi_CloseSession.Name = "tsmi_CloseSession";
            this.tsmi_CloseSession.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.X)));
            this.tsmi_CloseSession.Size = new System.Drawing.Size(226, 22);
            this.tsmi_CloseSession.Text = "&Close session...";
            this.tsmi_CloseSession.Click += new System.EventHandler(this.tsmi_CloseSession_Click);
            // 
            // tsmi__Help
            // 
            this.tsmi__Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_About});
            this.tsmi__Help.Name = "tsmi__Help";
            this.tsmi__Help.Size = new System.Drawing.Size(44, 20);
            this.tsmi__Help.Text = "&Help";
            // 
            // tsmi_About
            // 
            this.tsmi_About.Name = "tsmi_About";
            this.tsmi_About.Size = new System.Drawing.Size(107, 22);
            this.tsmi_About.Text = "&About";
            this.tsmi_About.Click += new System.EventHandler(this.tsmi_About_Click);
            // 
            // tsmi_Debug
            // 
            this.tsmi_Debug.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi__DEBUG_SideMenu,
            this.tsmi__DEBUG_Configuration});
            this.tsmi_Debug.Name = "tsmi_Debug";
            this.tsmi_Debug.Size = new System.Drawing.Size(54, 20);
            this.tsmi_Debug.Text = "&Debug";
            // 
            // tsmi__DEBUG_SideMenu
            // 
            this.tsmi__DEBUG_SideMenu.Name = "tsmi__DEBUG_SideMenu";
            this.tsmi__DEBUG_SideMenu.Size = new System.Drawing.Size(148, 22);
            this.tsmi__DEBUG_SideMenu.Text = "&Side menu";
            this.tsmi__DEBUG_SideMenu.Click += new System.EventHandler(this.tsmi__DEBUG_SideMenu_Click);
            // 
            // tsmi__DEBUG_Configuration
            // 
            this.tsmi__DEBUG_Configuration.Name = "tsmi__DEBUG_Configuration";
            this.tsmi__DEBUG_Configuration.Size = new System.Drawing.Size(148, 22);
            this.tsmi__DEBUG_Configuration.Text = "&Configuration";
            this.tsmi__DEBUG_Configuration.Click += new System.EventHandler(this.tsmi__DEBUG_Configuration_Click);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.DockBackColor = System.Drawing.SystemColors.Control;
            this.dockPanel.Location = new System.Drawing.Point(0, 24);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(784, 538);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel.Skin = dockPanelSkin1;
            this.dockPanel.TabIndex = 2;
            // 
            // PhoenixMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.ms_MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.ms_MainMenu;
            this.Name = "PhoenixMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Phoenix 2";
            this.ms_MainMenu.ResumeLayout(false);
            this.ms_MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip ms_MainMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmi__File;
        private System.Windows.Forms.ToolStripMenuItem tsmi__Session;
        private System.Windows.Forms.ToolStripMenuItem tsmi__Help;
        private System.Windows.Forms.ToolStripMenuItem tsmi_SaveAllAndClose;
        private System.Windows.Forms.ToolStripSeparator tss_2;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Configuration;
        private System.Windows.Forms.ToolStripMenuItem tsmi_OpenSession;
        private System.Windows.Forms.ToolStripMenuItem tsmi_CloseSession;
        private System.Windows.Forms.ToolStripMenuItem tsmi_About;
        private System.Windows.Forms.ToolStripMenuItem tsmi__View;
        private System.Windows.Forms.ToolStripMenuItem tsmi_NavigationMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Debug;
        private System.Windows.Forms.ToolStripMenuItem tsmi__DEBUG_SideMenu;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private System.Windows.Forms.ToolStripMenuItem tsmi__DEBUG_Configuration;
    }
}
