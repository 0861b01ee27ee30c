/*
 * Main application window: it builds a menu bar, a dock panel and a status strip, then on load
 * asks the user to log in, docks a side navigation menu and a hidden log frame, and applies the
 * configured shortcut keys. Most menu handlers follow one pattern: fetch a presenter from
 * GuiManager, show it as a dialog, then refresh the side menu so its lists pick up the changes.
 * The form is also the plugin host, so plugins can add and remove top-level menus, submenus and
 * side menu entries, each identified by its Name key. Status text arrives through AppContext's
 * global messages, and opened sessions reach the side menu through AppContext's SessionLoading
 * event.
 */
namespace Phoenix.View.Frame {
    using Phoenix.Contracts;
    using Phoenix.Helpers.Winforms;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.Plugins.Core;
    using Phoenix.Presenter;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Interfaces.Interfaces;
    using Phoenix.Presenter.Interfaces.Manager;
    using Phoenix.Presenter.Interfaces.Searcher;
    using Phoenix.Presenter.Sessions;
    using Phoenix.View.Configuration;
    using Phoenix.View.Helpers;
    using Phoenix.View.Input;
    using Phoenix.View.Management;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using AppContext = Phoenix.Presenter.AppContext;
    /// <summary>
    /// Menu keys passed by plugins become the ToolStripItem Name, which is why the Add and Remove
    /// methods can find items both by Name comparison and by the Items[key] indexer.
    /// </summary>
    public class PhoenixMain : TranslateableForm, IPluginHost {
        /// <summary>
        /// Used as the window caption in InitializeComponent.
        /// </summary>
        private const string SOFTWARE = "nDoctor 2";
        IContainer components;
        MenuStrip ms_MainMenu;
        ToolStripMenuItem tsmi_File;
        ToolStripMenuItem tsmi_Session;
        ToolStripMenuItem tsmi_Help;
        ToolStripMenuItem tsmi_Quit;
        ToolStripSeparator tss_2;
        ToolStripMenuItem tsmi_Configuration;
        ToolStripMenuItem tsmi_OpenSession;
        ToolStripMenuItem tsmi_CloseSession;
        ToolStripMenuItem tsmi_About;
        ToolStripMenuItem tsmi_View;
        ToolStripMenuItem tsmi_NavigationMenu;
        ToolStripMenuItem tsmi_Debug;
        DockPanel dockPanel;
        /// <summary>
        /// Created in the constructor over dockPanel. It can only be built after
        /// InitializeComponent, because dockPanel does not exist before that.
        /// </summary>
        readonly SideMenu sideMenu;
        ToolStripSeparator toolStripSeparator1;
        ToolStripMenuItem tsmi_InsertPatient;
        ToolStripMenuItem tsmi_LogFrame;
        // Closing its tab hides the frame, so View > Log frame can show it again.
        readonly ListViewLogFrame listViewLogs = new ListViewLogFrame { HideOnClose = true };
        ToolStripMenuItem tsmi_AddReputation;
        ToolStripMenuItem tsmi_AddInsurance;
        ToolStripMenuItem tsmi_Addpractice;
        ToolStripMenuItem tsmi_Adddoctor;
        ToolStripMenuItem tsmi_AddDoctortype;
        ToolStripMenuItem tsmi_Captcha;
        ToolStripMenuItem tsmi_AddFamilyLink;
        ToolStripSeparator toolStripSeparator2;
        ToolStripMenuItem tsmi_AddFamilyLinkType;
        ToolStripMenuItem tsmi_RefreshManagers;
        ToolStripMenuItem tsmi_ManageMacro;
        ToolStripMenuItem tsmi_ManageKeyword;
        ToolStripMenuItem tsmi_ManageMedicalCardTypes;
        ToolStripSeparator toolStripSeparator3;
        ToolStripMenuItem tsmi_Management;
        ToolStripMenuItem tsmi_OpenCurDir;
        ToolStripMenuItem tsmi_OpenLogDir;
        ToolStripMenuItem tsmi_AddDrug;
        ToolStripMenuItem tsmi_AddDrugType;
        ToolStripSeparator toolStripSeparator7;
        ToolStripSeparator toolStripSeparator4;
        ToolStripSeparator toolStripSeparator5;
        ToolStripSeparator toolStripSeparator6;
        ToolStripMenuItem tsmi_CalculateRelease;
        ToolStripSeparator toolStripSeparator8;
        ToolStripMenuItem tsmi_AddPAthology;
        ToolStripMenuItem tsmi_AddPathologyType;
        ToolStripSeparator toolStripSeparator9;
        ToolStripMenuItem tsmi_DoctorBox;
        ToolStripSeparator toolStripSeparator10;
        ToolStripMenuItem tsmi_BugTracker;
        ToolStripSeparator toolStripSeparator11;
        ToolStripMenuItem tss_OpenCalendar;
        ToolStripMenuItem tsmi_OpenMeetingBox;
        ToolStripMenuItem tsmi_DataAdministration;
        StatusStrip ss_Status;
        ToolStripStatusLabel tssl_Status;
    	ToolStripSeparator toolStripSeparator12;
        ToolStripMenuItem tsmi_AllPictures;
        ToolStripMenuItem tsmi_UpdateUser;
        ToolStripMenuItem tsmi_DeletePatient;
        Phoenix.View.Configuration.AppearanceConfiguration appearanceConfig = new Phoenix.View.Configuration.AppearanceConfiguration();
        Phoenix.View.Configuration.GeneralConfiguration generalConfig = new Phoenix.View.Configuration.GeneralConfiguration();
        /// <summary>
        /// The order matters: InitializeComponent creates every control, TranslateForm needs those
        /// controls, and SideMenu needs the dockPanel instance they include.
        /// </summary>
        public PhoenixMain() {
            this.InitializeComponent();
            this.TranslateForm();
            this.Logger = log4net.LogManager.GetLogger(typeof(PhoenixMain));
            this.sideMenu = new SideMenu(this.dockPanel);
            // Global messages can be raised from any thread. ChangeStatus marshals them onto the
            // UI thread before touching the status label.
            Phoenix.Presenter.AppContext.GlobalMessageSent += (sender, e) => {
                                                                  this.ChangeStatus(e.Data);
                                                              };
        }
        protected override void Dispose(bool disposing) {
            if(disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The shortcut keys set here are only defaults; RefreshShortcuts overwrites most of them
        /// from the shortcut configuration during Load. The Debug menu items are wired here, but
        /// the whole Debug menu is hidden in Load.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PhoenixMain));
            DockPanelSkin dockPanelSkin1 = new DockPanelSkin();
            AutoHideStripSkin autoHideStripSkin1 = new AutoHideStripSkin();
            DockPanelGradient dockPanelGradient1 = new DockPanelGradient();
            TabGradient tabGradient1 = new TabGradient();
            DockPaneStripSkin dockPaneStripSkin1 = new DockPaneStripSkin();
            DockPaneStripGradient dockPaneStripGradient1 = new DockPaneStripGradient();
            TabGradient tabGradient2 = new TabGradient();
            DockPanelGradient dockPanelGradient2 = new DockPanelGradient();
            TabGradient tabGradient3 = new TabGradient();
            DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new DockPaneStripToolWindowGradient();
            TabGradient tabGradient4 = new TabGradient();
            TabGradient tabGradient5 = new TabGradient();
            DockPanelGradient dockPanelGradient3 = new DockPanelGradient();
            TabGradient tabGradient6 = new TabGradient();
            TabGradient tabGradient7 = new TabGradient();
            this.ms_MainMenu = new MenuStrip();
            this.tsmi_File = new ToolStripMenuItem();
            this.tsmi_UpdateUser = new ToolStripMenuItem();
            this.tsmi_Configuration = new ToolStripMenuItem();
            this.tsmi_DataAdministration = new ToolStripMenuItem();
            this.tss_2 = new ToolStripSeparator();
            this.tsmi_Quit = new ToolStripMenuItem();
            this.tsmi_View = new ToolStripMenuItem();
            this.tsmi_NavigationMenu = new ToolStripMenuItem();
            this.tsmi_LogFrame = new ToolStripMenuItem();
            this.tsmi_Session = new ToolStripMenuItem();
            this.tsmi_OpenSession = new ToolStripMenuItem();
            this.tsmi_CloseSession = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsmi_InsertPatient = new ToolStripMenuItem();
            this.tsmi_DeletePatient = new ToolStripMenuItem();
            this.tsmi_Management = new ToolStripMenuItem();
            this.tsmi_OpenCurDir = new ToolStripMenuItem();
            this.tsmi_OpenLogDir = new ToolStripMenuItem();
            this.tsmi_CalculateRelease = new ToolStripMenuItem();
            this.toolStripSeparator10 = new ToolStripSeparator();
            this.tsmi_BugTracker = new ToolStripMenuItem();
            this.toolStripSeparator12 = new ToolStripSeparator();
            this.tsmi_AllPictures = new ToolStripMenuItem();
            this.tsmi_Help = new ToolStripMenuItem();
            this.tsmi_About = new ToolStripMenuItem();
            this.tsmi_Debug = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tsmi_AddReputation = new ToolStripMenuItem();
            this.tsmi_AddInsurance = new ToolStripMenuItem();
            this.tsmi_Addpractice = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.tsmi_Adddoctor = new ToolStripMenuItem();
            this.tsmi_AddDoctortype = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tsmi_AddFamilyLink = new ToolStripMenuItem();
            this.tsmi_AddFamilyLinkType = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.tsmi_AddDrug = new ToolStripMenuItem();
            this.tsmi_AddDrugType = new ToolStripMenuItem();
            this.toolStripSeparator8 = new ToolStripSeparator();
            this.tsmi_AddPAthology = new ToolStripMenuItem();
            this.tsmi_AddPathologyType = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.tsmi_ManageMacro = new ToolStripMenuItem();
            this.tsmi_ManageKeyword = new ToolStripMenuItem();
            this.tsmi_ManageMedicalCardTypes = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tsmi_Captcha = new ToolStripMenuItem();
            this.tsmi_RefreshManagers = new ToolStripMenuItem();
            this.toolStripSeparator9 = new ToolStripSeparator();
            this.tsmi_DoctorBox = new ToolStripMenuItem();
            this.toolStripSeparator11 = new ToolStripSeparator();
            this.tss_OpenCalendar = new ToolStripMenuItem();
            this.tsmi_OpenMeetingBox = new ToolStripMenuItem();
            this.dockPanel = new DockPanel();
            this.ss_Status = new StatusStrip();
            this.tssl_Status = new ToolStripStatusLabel();
            this.ms_MainMenu.SuspendLayout();
            this.ss_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // ms_MainMenu
            // 
            this.ms_MainMenu.Items.AddRange(new ToolStripItem[] {
                this.tsmi_File,
                this.tsmi_View,
                this.tsmi_Session,
                this.tsmi_Management,
                this.tsmi_Help,
                this.tsmi_Debug});
            this.ms_MainMenu.Location = new Point(0, 0);
            this.ms_MainMenu.Name = "ms_MainMenu";
            this.ms_MainMenu.Size = new Size(1008, 24);
            this.ms_MainMenu.TabIndex = 0;
            this.ms_MainMenu.Text = "menuStrip1";
            // 
            // tsmi_File
            // 
            this.tsmi_File.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmi_UpdateUser,
                this.tsmi_Configuration,
                this.tsmi_DataAdministration,
                this.tss_2,
                this.tsmi_Quit});
            this.tsmi_File.Name = "tsmi_File";
            this.tsmi_File.Size = new Size(37, 20);
            this.tsmi_File.Text = "&File";
            // 
            // tsmi_UpdateUser
            // 
            this.tsmi_UpdateUser.Image = (Image)resources.GetObject("tsmi_UpdateUser.Image");
            this.tsmi_UpdateUser.ImageTransparentColor = Color.Fuchsia;
            this.tsmi_UpdateUser.Name = "tsmi_UpdateUser";
            this.tsmi_UpdateUser.Size = new Size(187, 22);
            this.tsmi_UpdateUser.Text = "Update current user...";
            this.tsmi_UpdateUser.Click += new EventHandler(this.tsmi_UpdateUser_Click);
            // 
            // tsmi_Configuration
            // 
            this.tsmi_Configuration.Image = (Image)resources.GetObject("tsmi_Configuration.Image");
            this.tsmi_Configuration.Name = "tsmi_Configuration";
            this.tsmi_Configuration.Size = new Size(187, 22);
            this.tsmi_Configuration.Text = "C&onfiguration...";
            this.tsmi_Configuration.Click += new EventHandler(this.tsmi_Configuration_Click);
            // 
            // tsmi_DataAdministration
            // 
            this.tsmi_DataAdministration.Image = (Image)resources.GetObject("tsmi_DataAdministration.Image");
            this.tsmi_DataAdministration.Name = "tsmi_DataAdministration";
            this.tsmi_DataAdministration.Size = new Size(187, 22);
            this.tsmi_DataAdministration.Text = "&Data administration";
            this.tsmi_DataAdministration.Click += new EventHandler(this.tsmi_DataAdministration_Click);
            // 
            // tss_2
            // 
            this.tss_2.Name = "tss_2";
            this.tss_2.Size = new Size(184, 6);
            // 
            // tsmi_Quit
            // 
            this.tsmi_Quit.Name = "tsmi_Quit";
            this.tsmi_Quit.ShortcutKeys = Keys.Control | Keys.Q;
            this.tsmi_Quit.Size = new Size(187, 22);
            this.tsmi_Quit.Text = "&Quit";
            this.tsmi_Quit.Click += new EventHandler(this.tsmi_Quit_Click);
            // 
            // tsmi_View
            // 
            this.tsmi_View.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmi_NavigationMenu,
                this.tsmi_LogFrame});
            this.tsmi_View.Name = "tsmi_View";
            this.tsmi_View.Size = new Size(44, 20);
            this.tsmi_View.Text = "&View";
            // 
            // tsmi_NavigationMenu
            // 
            this.tsmi_NavigationMenu.Checked = true;
            this.tsmi_NavigationMenu.CheckState = CheckState.Checked;
            this.tsmi_NavigationMenu.Name = "tsmi_NavigationMenu";
            this.tsmi_NavigationMenu.Size = new Size(214, 22);
            this.tsmi_NavigationMenu.Text = "&Navigation menu";
            this.tsmi_NavigationMenu.Click += new EventHandler(this.tsmi_NavigationMenu_Click);
            // 
            // tsmi_LogFrame
            // 
            this.tsmi_LogFrame.Name = "tsmi_LogFrame";
            this.tsmi_LogFrame.ShortcutKeys = Keys.Control | Keys.Shift | Keys.End;
            this.tsmi_LogFrame.Size = new Size(214, 22);
            this.tsmi_LogFrame.Text = "&Log frame";
            this.tsmi_LogFrame.Click += new EventHandler(this.tsmi_LogFrame_Click);
            // 
            // tsmi_Session
            // 
            this.tsmi_Session.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmi_OpenSession,
                this.tsmi_CloseSession,
                this.toolStripSeparator1,
                this.tsmi_InsertPatient,
                this.tsmi_DeletePatient});
            this.tsmi_Session.Name = "tsmi_Session";
            this.tsmi_Session.Size = new Size(58, 20);
            this.tsmi_Session.Text = "&Session";
            // 
            // tsmi_OpenSession
            // 
            this.tsmi_OpenSession.Image = (Image)resources.GetObject("tsmi_OpenSession.Image");
            this.tsmi_OpenSession.Name = "tsmi_OpenSession";
            this.tsmi_OpenSession.ShortcutKeys = Keys.Control | Keys.F;
            this.tsmi_OpenSession.Size = new Size(226, 22);
            this.tsmi_OpenSession.Text = "&Open session...";
            this.tsmi_OpenSession.Click += new EventHandler(this.tsmi_OpenSession_Click);
            // 
            // tsmi_CloseSession
            // 
            this.tsmi_CloseSession.Name = "tsmi_CloseSession";
            this.tsmi_CloseSession.ShortcutKeys = Keys.Control | Keys.Shift | Keys.X;
            this.tsmi_CloseSession.Size = new Size(226, 22);
            this.tsmi_CloseSession.Text = "&Close session...";
            this.tsmi_CloseSession.Click += new EventHandler(this.tsmi_CloseSession_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(223, 6);
            // 
            // tsmi_InsertPatient
            // 
            this.tsmi_InsertPatient.Image = (Image)resources.GetObject("tsmi_InsertPatient.Image");
            this.tsmi_InsertPatient.Name = "tsmi_InsertPatient";
            this.tsmi_InsertPatient.ShortcutKeys = Keys.Control | Keys.Insert;
            this.tsmi_InsertPatient.Size = new Size(226, 22);
            this.tsmi_InsertPatient.Text = "New patient...";
            this.tsmi_InsertPatient.Click += new EventHandler(this.tsmi_QuickInsertPatient_Click);
            // 
            // tsmi_DeletePatient
            // 
            this.tsmi_DeletePatient.Image = (Image)resources.GetObject("tsmi_DeletePatient.Image");
            this.tsmi_DeletePatient.ImageTransparentColor = Color.Fuchsia;
            this.tsmi_DeletePatient.Name = "tsmi_DeletePatient";
            this.tsmi_DeletePatient.Size = new Size(226, 22);
            this.tsmi_DeletePatient.Text = "Delete patient...";
            this.tsmi_DeletePatient.Click += new EventHandler(this.tsmi_DeletePatient_Click);
            // 
            // tsmi_Management
            // 
            this.tsmi_Management.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmi_OpenCurDir,
                this.tsmi_OpenLogDir,
                this.tsmi_CalculateRelease,
                this.toolStripSeparator10,
                this.tsmi_BugTracker,
                this.toolStripSeparator12,
                this.tsmi_AllPictures});
            this.tsmi_Management.Name = "tsmi_Management";
            this.tsmi_Management.Size = new Size(48, 20);
            this.tsmi_Management.Text = "&Tools";
            // 
            // tsmi_OpenCurDir
            // 
            this.tsmi_OpenCurDir.Name = "tsmi_OpenCurDir";
            this.tsmi_OpenCurDir.Size = new Size(203, 22);
            this.tsmi_OpenCurDir.Text = "Open &current directory...";
            this.tsmi_OpenCurDir.Click += new EventHandler(this.MGMT_OpenCurrentDir);
            // 
            // tsmi_OpenLogDir
            // 
            this.tsmi_OpenLogDir.Name = "tsmi_OpenLogDir";
            this.tsmi_OpenLogDir.Size = new Size(203, 22);
            this.tsmi_OpenLogDir.Text = "Open &log directory...";
            this.tsmi_OpenLogDir.Click += new EventHandler(this.MGMT_OpenLogDir);
            // 
            // tsmi_CalculateRelease
            // 
            this.tsmi_CalculateRelease.Name = "tsmi_CalculateRelease";
            this.tsmi_CalculateRelease.Size = new Size(203, 22);
            this.tsmi_CalculateRelease.Text = "Calculate release...";
            this.tsmi_CalculateRelease.Click += new EventHandler(this.tsmi_CalculateRelease_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new Size(200, 6);
            // 
            // tsmi_BugTracker
            // 
            this.tsmi_BugTracker.Name = "tsmi_BugTracker";
            this.tsmi_BugTracker.Size = new Size(203, 22);
            this.tsmi_BugTracker.Text = "Bug tracker";
            this.tsmi_BugTracker.Click += new EventHandler(this.tsmi_BugTracker_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new Size(200, 6);
            // 
            // tsmi_AllPictures
            // 
            this.tsmi_AllPictures.Name = "tsmi_AllPictures";
            this.tsmi_AllPictures.Size = new Size(203, 22);
            this.tsmi_AllPictures.Text = "See all images";
            this.tsmi_AllPictures.Click += new EventHandler(this.tsmi_AllPictures_Click);
            // 
            // tsmi_Help
            // 
            this.tsmi_Help.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsmi_About});
            this.tsmi_Help.Name = "tsmi_Help";
            this.tsmi_Help.Size = new Size(44, 20);
            this.tsmi_Help.Text = "&Help";
            // 
            // tsmi_About
            // 
            this.tsmi_About.Name = "tsmi_About";
            this.tsmi_About.Size = new Size(107, 22);
            this.tsmi_About.Text = "&About";
            this.tsmi_About.Click += new EventHandler(this.tsmi_About_Click);
            // 
            // tsmi_Debug
            // 
            this.tsmi_Debug.DropDownItems.AddRange(new ToolStripItem[] {
                this.toolStripSeparator3,
                this.tsmi_AddReputation,
                this.tsmi_AddInsurance,
                this.tsmi_Addpractice,
                this.toolStripSeparator7,
                this.tsmi_Adddoctor,
                this.tsmi_AddDoctortype,
                this.toolStripSeparator4,
                this.tsmi_AddFamilyLink,
                this.tsmi_AddFamilyLinkType,
                this.toolStripSeparator5,
                this.tsmi_AddDrug,
                this.tsmi_AddDrugType,
                this.toolStripSeparator8,
                this.tsmi_AddPAthology,
                this.tsmi_AddPathologyType,
                this.toolStripSeparator6,
                this.tsmi_ManageMacro,
                this.tsmi_ManageKeyword,
                this.tsmi_ManageMedicalCardTypes,
                this.toolStripSeparator2,
                this.tsmi_Captcha,
                this.tsmi_RefreshManagers,
                this.toolStripSeparator9,
                this.tsmi_DoctorBox,
                this.toolStripSeparator11,
                this.tss_OpenCalendar,
                this.tsmi_OpenMeetingBox});
            this.tsmi_Debug.Name = "tsmi_Debug";
            this.tsmi_Debug.Size = new Size(54, 20);
            this.tsmi_Debug.Text = "&Debug";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(225, 6);
            // 
            // tsmi_AddReputation
            // 
            this.tsmi_AddReputation.Name = "tsmi_AddReputation";
            this.tsmi_AddReputation.Size = new Size(228, 22);
            this.tsmi_AddReputation.Text = "Add &reputation...";
            this.tsmi_AddReputation.Click += new EventHandler(this.DEBUG_AddReputation);
            // 
            // tsmi_AddInsurance
            // 
            this.tsmi_AddInsurance.Name = "tsmi_AddInsurance";
            this.tsmi_AddInsurance.Size = new Size(228, 22);
            this.tsmi_AddInsurance.Text = "Add &insurance...";
            this.tsmi_AddInsurance.Click += new EventHandler(this.DEBUG_AddInsurance);
            // 
            // tsmi_Addpractice
            // 
            this.tsmi_Addpractice.Name = "tsmi_Addpractice";
            this.tsmi_Addpractice.Size = new Size(228, 22);
            this.tsmi_Addpractice.Text = "Add &practice...";
            this.tsmi_Addpractice.Click += new EventHandler(this.DEBUG_AddPractice);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new Size(225, 6);
            // 
            // tsmi_Adddoctor
            // 
            this.tsmi_Adddoctor.Name = "tsmi_Adddoctor";
            this.tsmi_Adddoctor.Size = new Size(228, 22);
            this.tsmi_Adddoctor.Text = "Add &doctor...";
            this.tsmi_Adddoctor.Click += new EventHandler(this.DEBUG_Adddoctor);
            // 
            // tsmi_AddDoctortype
            // 
            this.tsmi_AddDoctortype.Name = "tsmi_AddDoctortype";
            this.tsmi_AddDoctortype.Size = new Size(228, 22);
            this.tsmi_AddDoctortype.Text = "Add doctor &type...";
            this.tsmi_AddDoctortype.Click += new EventHandler(this.DEBUG_AddDoctortype);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(225, 6);
            // 
            // tsmi_AddFamilyLink
            // 
            this.tsmi_AddFamilyLink.Name = "tsmi_AddFamilyLink";
            this.tsmi_AddFamilyLink.Size = new Size(228, 22);
            this.tsmi_AddFamilyLink.Text = "Add new &family link...";
            this.tsmi_AddFamilyLink.Click += new EventHandler(this.DEBUG_AddFamilyLink);
            // 
            // tsmi_AddFamilyLinkType
            // 
            this.tsmi_AddFamilyLinkType.Name = "tsmi_AddFamilyLinkType";
            this.tsmi_AddFamilyLinkType.Size = new Size(228, 22);
            this.tsmi_AddFamilyLinkType.Text = "Add new family link &type...";
            this.tsmi_AddFamilyLinkType.Click += new EventHandler(this.DEBUG_AddFamilyLinkType);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(225, 6);
            // 
            // tsmi_AddDrug
            // 
            this.tsmi_AddDrug.Name = "tsmi_AddDrug";
            this.tsmi_AddDrug.Size = new Size(228, 22);
            this.tsmi_AddDrug.Text = "Add drug...";
            this.tsmi_AddDrug.Click += new EventHandler(this.DEBUG_AddDrug);
            // 
            // tsmi_AddDrugType
            // 
            this.tsmi_AddDrugType.Name = "tsmi_AddDrugType";
            this.tsmi_AddDrugType.Size = new Size(228, 22);
            this.tsmi_AddDrugType.Text = "Add drug type...";
            this.tsmi_AddDrugType.Click += new EventHandler(this.DEBUG_AddDrugType);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new Size(225, 6);
            // 
            // tsmi_AddPAthology
            // 
            this.tsmi_AddPAthology.Name = "tsmi_AddPAthology";
            this.tsmi_AddPAthology.Size = new Size(228, 22);
            this.tsmi_AddPAthology.Text = "Add pathology...";
            this.tsmi_AddPAthology.Click += new EventHandler(this.DEBUG_AddPathology);
            // 
            // tsmi_AddPathologyType
            // 
            this.tsmi_AddPathologyType.Name = "tsmi_AddPathologyType";
            this.tsmi_AddPathologyType.Size = new Size(228, 22);
            this.tsmi_AddPathologyType.Text = "Add pathology type...";
            this.tsmi_AddPathologyType.Click += new EventHandler(this.DEBUG_AddPathologyType);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(225, 6);
            // 
            // tsmi_ManageMacro
            // 
            this.tsmi_ManageMacro.Name = "tsmi_ManageMacro";
            this.tsmi_ManageMacro.Size = new Size(228, 22);
            this.tsmi_ManageMacro.Text = "Manage &macro...";
            this.tsmi_ManageMacro.Click += new EventHandler(this.DEBUG_AddMacro);
            // 
            // tsmi_ManageKeyword
            // 
            this.tsmi_ManageKeyword.Name = "tsmi_ManageKeyword";
            this.tsmi_ManageKeyword.Size = new Size(228, 22);
            this.tsmi_ManageKeyword.Text = "Manage &keywords...";
            this.tsmi_ManageKeyword.Click += new EventHandler(this.DEBUG_ManageKeyword);
            // 
            // tsmi_ManageMedicalCardTypes
            // 
            this.tsmi_ManageMedicalCardTypes.Name = "tsmi_ManageMedicalCardTypes";
            this.tsmi_ManageMedicalCardTypes.Size = new Size(228, 22);
            this.tsmi_ManageMedicalCardTypes.Text = "Manage Medical card types...";
            this.tsmi_ManageMedicalCardTypes.Click += new EventHandler(this.DEBUG_ManageMedicalCardType);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(225, 6);
            // 
            // tsmi_Captcha
            // 
            this.tsmi_Captcha.Name = "tsmi_Captcha";
            this.tsmi_Captcha.Size = new Size(228, 22);
            this.tsmi_Captcha.Text = "Captcha";
            this.tsmi_Captcha.Click += new EventHandler(this.DEBUG_Captcha);
            // 
            // tsmi_RefreshManagers
            // 
            this.tsmi_RefreshManagers.Name = "tsmi_RefreshManagers";
            this.tsmi_RefreshManagers.Size = new Size(228, 22);
            this.tsmi_RefreshManagers.Text = "Refresh managers";
            this.tsmi_RefreshManagers.Click += new EventHandler(this.DEBUG_RefreshManagers);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new Size(225, 6);
            // 
            // tsmi_DoctorBox
            // 
            this.tsmi_DoctorBox.Name = "tsmi_DoctorBox";
            this.tsmi_DoctorBox.Size = new Size(228, 22);
            this.tsmi_DoctorBox.Text = "Show new doctorBox";
            this.tsmi_DoctorBox.Click += new EventHandler(this.DEBUG_DoctorBox);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new Size(225, 6);
            // 
            // tss_OpenCalendar
            // 
            this.tss_OpenCalendar.Name = "tss_OpenCalendar";
            this.tss_OpenCalendar.Size = new Size(228, 22);
            this.tss_OpenCalendar.Text = "Open Calendar";
            this.tss_OpenCalendar.Click += new EventHandler(this.DEBUG_OpenCalendar);
            // 
            // tsmi_OpenMeetingBox
            // 
            this.tsmi_OpenMeetingBox.Name = "tsmi_OpenMeetingBox";
            this.tsmi_OpenMeetingBox.Size = new Size(228, 22);
            this.tsmi_OpenMeetingBox.Text = "Open Meeting box";
            this.tsmi_OpenMeetingBox.Click += new EventHandler(this.DEBUG_OpenMeetingBox);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.Dock = DockStyle.Fill;
            this.dockPanel.DockBackColor = SystemColors.AppWorkspace;
            this.dockPanel.DockLeftPortion = 260D;
            this.dockPanel.Location = new Point(0, 24);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new Size(1008, 788);
            dockPanelGradient1.EndColor = SystemColors.ControlLight;
            dockPanelGradient1.StartColor = SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = SystemColors.Control;
            tabGradient1.StartColor = SystemColors.Control;
            tabGradient1.TextColor = SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = SystemColors.ControlLightLight;
            tabGradient2.StartColor = SystemColors.ControlLightLight;
            tabGradient2.TextColor = SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = SystemColors.Control;
            dockPanelGradient2.StartColor = SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = SystemColors.ControlLight;
            tabGradient3.StartColor = SystemColors.ControlLight;
            tabGradient3.TextColor = SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = LinearGradientMode.Vertical;
            tabGradient4.StartColor = SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = SystemColors.Control;
            tabGradient5.StartColor = SystemColors.Control;
            tabGradient5.TextColor = SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = SystemColors.ControlLight;
            dockPanelGradient3.StartColor = SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = LinearGradientMode.Vertical;
            tabGradient6.StartColor = SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = Color.Transparent;
            tabGradient7.StartColor = Color.Transparent;
            tabGradient7.TextColor = SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel.Skin = dockPanelSkin1;
            this.dockPanel.TabIndex = 2;
            // 
            // ss_Status
            // 
            this.ss_Status.Items.AddRange(new ToolStripItem[] {
                this.tssl_Status});
            this.ss_Status.Location = new Point(0, 790);
            this.ss_Status.Name = "ss_Status";
            this.ss_Status.Size = new Size(1008, 22);
            this.ss_Status.TabIndex = 5;
            this.ss_Status.Text = "statusStrip1";
            // 
            // tssl_Status
            // 
            this.tssl_Status.Name = "tssl_Status";
            this.tssl_Status.Size = new Size(42, 17);
            this.tssl_Status.Text = "Ready.";
            // 
            // PhoenixMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1008, 812);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.ss_Status);
            this.Controls.Add(this.ms_MainMenu);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.ms_MainMenu;
            this.Name = "PhoenixMain";
            this.Text = SOFTWARE;
            this.Load += new EventHandler(this.PhoenixMain_Load);
            this.FormClosing += new FormClosingEventHandler(this.PhoenixMain_FormClosing);
            this.ms_MainMenu.ResumeLayout(false);
            this.ms_MainMenu.PerformLayout();
            this.ss_Status.ResumeLayout(false);
            this.ss_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Builds a PluginManager over AppContext's plugin repository path and passes this form as
        /// the host. Any exception during loading goes to HandleError instead of propagating to the
        /// caller.
        /// </summary>
        public void LoadPlugins() {
            try {
                PluginManager manager = new PluginManager(Phoenix.Presenter.AppContext.PluginRepositoryPath);
                manager.LoadApplicationPlugins(this);
            } catch(Exception e) {
                this.HandleError(e);
            }
        }
        /// <summary>
        /// Fails without adding anything when a top-level item already has this Name. For example,
        /// calling AddMenu("Reports", ...) twice returns true and then false. The new menu is
        /// appended after the built-in ones, and its Name is set to the key so RemoveMenu and
        /// AddSubmenu(string, ...) can find it later.
        /// </summary>
        public bool AddMenu(string key, string text, Action<object, EventArgs> onClick) {
            if(AlreadyContains(key)) {
                return false;
            }
            ToolStripMenuItem menu = new ToolStripMenuItem(text);
            menu.Name = key;
            // Clicks go through RaiseClick, so a null onClick is allowed and simply does nothing.
            menu.Click += delegate(object sender, EventArgs e) {
                              RaiseClick(sender, e, onClick);
                          };
            this.ms_MainMenu.Items.Add(menu);
            return true;
        }
        /// <summary>
        /// Adds a top-level menu with no click action, which is useful as a parent for submenus
        /// added later under the same key.
        /// </summary>
        public bool AddMenu(string key, string text) {
            return AddMenu(key, text, null);
        }
        public bool AddMenuSeparator(string menuName) {
            // Cast<ToolStripMenuItem> relies on every top-level item being a ToolStripMenuItem.
            // That holds because the designer and AddMenu add only that type.
            ToolStripMenuItem parent = this.ms_MainMenu.Items.Cast<ToolStripMenuItem>().Where(menu => menu.Name == menuName).FirstOrDefault();
            if(parent != null) {
                parent.DropDownItems.Add(new ToolStripSeparator());
                return true;
            }
            return false;
        }
        /// <summary>
        /// Only Controls are docked into the side menu. Any other object returns false and nothing
        /// is added.
        /// </summary>
        public bool AddSideMenu(string key, string text, object gui) {
            if(gui is Control) {
                this.sideMenu.AddMenu(key, text, gui as Control);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Translates the enum into the designer Name of a built-in menu through GetName. For
        /// example, Menus.Tools becomes "tsmi_Management", whose visible text is "&amp;Tools". The
        /// duplicate check only looks inside that parent menu, so the same submenu key can exist
        /// under different menus.
        /// </summary>
        public bool AddSubmenu(Menus menuName, string submenuKey, string text, Action<object, EventArgs> onClick) {
            ToolStripMenuItem parent = this.ms_MainMenu.Items
                .Cast<ToolStripMenuItem>()
                .Where(menu => menu.Name == this.GetName(menuName))
                .FirstOrDefault();
            if(parent == null) {
                return false;
            }
            if(AlreadyContains(parent, submenuKey)) {
                return false;
            }
            ToolStripMenuItem submenu = new ToolStripMenuItem(text);
            submenu.Name = submenuKey;
            submenu.Click += delegate(object sender, EventArgs e) {
                                 this.RaiseClick(sender, e, onClick);
                             };
            parent.DropDownItems.Add(submenu);
            return true;
        }
        /// <summary>
        /// Same steps as the Menus overload, but the parent is found by its raw Name. This lets a
        /// plugin target a menu it created itself with AddMenu.
        /// </summary>
        public bool AddSubmenu(string menuName, string submenuKey, string text, Action<object, EventArgs> onClick) {
            ToolStripMenuItem parent = this.ms_MainMenu.Items.Cast<ToolStripMenuItem>().Where(menu => menu.Name == menuName).FirstOrDefault();
            if(parent == null) {
                return false;
            }
            if(AlreadyContains(parent, submenuKey)) {
                return false;
            }
            ToolStripMenuItem submenu = new ToolStripMenuItem(text);
            submenu.Name = submenuKey;
            submenu.Click += delegate(object sender, EventArgs e) {
                                 this.RaiseClick(sender, e, onClick);
                             };
            parent.DropDownItems.Add(submenu);
            return true;
        }
        /// <summary>
        /// Removes the top-level menu added under the key; false when there is none.
        /// </summary>
        public bool RemoveMenu(string key) {
            // The key is matched against every top-level Name, built-in ones included. Passing
            // "tsmi_Help", for example, removes the Help menu.
            ToolStripItem menu = this.ms_MainMenu.Items[key];
            if(menu == null) {
                return false;
            }
            this.ms_MainMenu.Items.Remove(menu);
            return true;
        }
        /// <summary>
        /// The side menu does its own lookup and reports whether anything was removed.
        /// </summary>
        public bool RemoveSideMenu(string key) {
            return this.sideMenu.RemoveMenu(key);
        }
        /// <summary>
        /// Removes the submenu added under the key in the menu named menuKey; false when either is
        /// missing.
        /// </summary>
        public bool RemoveSubmenu(string menuKey, string submenuKey) {
            // The as-cast yields null when the key names something other than a menu item, and
            // that case returns false like a missing key.
            ToolStripMenuItem parent = this.ms_MainMenu.Items[menuKey] as ToolStripMenuItem;
            if(parent == null || parent.DropDownItems[submenuKey] == null) {
                return false;
            }
            parent.DropDownItems.Remove(parent.DropDownItems[submenuKey]);
            return true;
        }
        /// <summary>
        /// Compares Names exactly with ==, across top-level items only.
        /// </summary>
        private bool AlreadyContains(string key) {
            IEnumerable<ToolStripMenuItem> controls = this.ms_MainMenu.Items.Cast<ToolStripMenuItem>()
                .Where(menuItem => menuItem.Name == key);
            return controls.Count() > 0;
        }
        /// <summary>
        /// Only ToolStripMenuItem children are compared. Separators, including unnamed ones added
        /// by AddMenuSeparator, are skipped.
        /// </summary>
        private bool AlreadyContains(ToolStripMenuItem menuItem, string key) {
            IEnumerable<object> controls = menuItem.DropDownItems.Cast<object>()
                .Where(subitem => IsToolStripMenuItem(subitem) && ((ToolStripMenuItem)subitem).Name == key);
            return controls.Count() > 0;
        }
        /// <summary>
        /// A null message fails the assertion. When called off the UI thread, Invoke re-runs the
        /// method on the UI thread and waits for it before returning.
        /// </summary>
        private void ChangeStatus(string message) {
            Assert.IsNotNull(message, "message");
            if(InvokeRequired) {
                Invoke(new Action(delegate {
                                      ChangeStatus(message);
                                  }));
                return;
            }
            this.tssl_Status.Text = message;
        }
        /// <summary>
        /// The Debug handlers are reachable only through the Debug menu, which Load hides, and none
        /// of them has a shortcut key.
        /// </summary>
        private void DEBUG_Adddoctor(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IDoctorInputPresenter>();
            // Usage.Insert makes the input presenter build a new doctor rather than edit one.
            presenter.Usage = Usage.Insert;
            GuiManager.ShowDialog(presenter);
            // Runs after the dialog closes, whatever the dialog returned, so the side menu reloads
            // even when the user cancelled.
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_AddDoctortype(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IDoctorTypeInputPresenter>();
            GuiManager.ShowDialog(presenter);
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_AddDrug(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IDrugInputPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_AddDrugType(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IDrugTypeInputPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_AddFamilyLink(object sender, EventArgs e) {
            // This is a two-step flow. A patient must be chosen with OK before the relation dialog
            // opens. Any other result, not just Cancel, stops here.
            var presenter = GuiManager.Get<IPatientSearcher>();
            var result = GuiManager.ShowDialog(presenter);
            if(result != DialogResult.OK) {
                return;
            }
            var input = GuiManager.Get<IRelationInputPresenter>();
            // The as-cast gives null when the searcher's selection is not a Patient.
            input.Patient = presenter.SelectedItem as Patient;
            GuiManager.ShowDialog(input);
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_AddFamilyLinkType(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IRelationTypeInputPresenter>();
            // Usage.Insert asks for a new relation type rather than editing an existing one.
            presenter.Usage = Usage.Insert;
            GuiManager.ShowDialog(presenter);
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_AddInsurance(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IInsuranceInputPresenter>();
            GuiManager.ShowDialog(presenter);
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_AddMacro(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IMacroInputPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_AddPathology(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IPathologyInputPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_AddPathologyType(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IPathologyTypeInputPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_AddPractice(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IPracticeInputPresenter>();
            GuiManager.ShowDialog(presenter);
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_AddReputation(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IReputationInputPresenter>();
            GuiManager.ShowDialog(presenter);
            this.sideMenu.RefreshGui();
        }
        private void DEBUG_Captcha(object sender, EventArgs e) {
            var frm = new CaptchaBox();
            // The box reports its outcome through these two events, and each one only shows a
            // message box.
            frm.ConfirmationFailed += delegate(object x, EventArgs y) {
                                          MessageBoxes.Asterisk("Captcha failed!");
                                      };
            frm.ConfirmationSucceeded += delegate(object x, EventArgs y) {
                                             MessageBoxes.Exclamation("Captcha succeeded!");
                                         };
            frm.ShowDialog();
        }
        private void DEBUG_DoctorBox(object sender, EventArgs e) {
            var frm = new DoctorInput();
            frm.ShowDialog();
        }
        private void DEBUG_ManageKeyword(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IKeywordInputPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_ManageMedicalCardType(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IMedicalCardTypeManagerPresenter>();
            GuiManager.ShowDialog(presenter);
        }
        private void DEBUG_OpenCalendar(object sender, EventArgs e) {
            var frm = new CalendarBox();
            frm.ShowDialog();
        }
        private void DEBUG_OpenMeetingBox(object sender, EventArgs e) {
            var frm = new PatientMeetingInput();
            frm.ShowDialog();
        }
        private void DEBUG_RefreshManagers(object sender, EventArgs e) {
            this.sideMenu.RefreshGui();
        }
        private void fr_ConfirmationFailed(object sender, EventArgs e) {
            this.NotYetImplemented();
        }
        /// <summary>
        /// Maps each Menus value to the Name given to the matching menu in InitializeComponent.
        /// Renaming a designer menu item would require changing its case here too.
        /// </summary>
        private string GetName(Menus menuName) {
            switch(menuName) {
                case Menus.File:
                    return "tsmi_File";
                case Menus.View:
                    return "tsmi_View";
                case Menus.Session:
                    return "tsmi_Session";
                case Menus.Tools:
                    return "tsmi_Management";
                case Menus.Help:
                    return "tsmi_Help";
                default:
                    // Any value without a case, such as one added to Menus later, goes to the
                    // assertion. The empty string is returned only if the assertion call comes
                    // back.
                    Assert.FailsOnEnumeration(menuName);
                    return "";
            }
        }
        private bool IsToolStripMenuItem(object subitem) {
            return subitem is ToolStripMenuItem;
        }
        private void MGMT_OpenCurrentDir(object sender, EventArgs e) {
            GuiManager.OpenCurrentDirectory();
        }
        private void MGMT_OpenLogDir(object sender, EventArgs e) {
            GuiManager.OpenLogDirectory();
        }
        private void NotYetImplemented() {
            MessageBoxes.Information("This feature is not yet implemented!");
        }
        private void PhoenixMain_FormClosing(object sender, FormClosingEventArgs e) {
        }
        /// <summary>
        /// Login happens before any docking. Application.ExitThread does not leave this method, so
        /// the setup below still runs before the message loop ends.
        /// </summary>
        private void PhoenixMain_Load(object sender, EventArgs e) {
            try {
                var frm = new LoginForm();
                var result = frm.ShowDialog();
                if(result != DialogResult.OK) {
                    Application.ExitThread();
                }
                if(!frm.Succeeded) {
                    Application.ExitThread();
                }
                // Subscribed only after login, so a session is shown only for loading
                // notifications raised from here on. Each notified patient is wrapped in a new
                // Session and added to the side menu.
                AppContext.SessionLoading += (sender2, e2) => {
                                                 this.sideMenu.Add(new Session(e2.Data));
                                             };
                this.sideMenu.Hidden += this.sideMenu_Hidden;
                // The side menu's search button reuses the Open session handler.
                this.sideMenu.SearchPatientClicked += this.tsmi_OpenSession_Click;
                // Docks on the left, in the pane whose width comes from dockPanel.DockLeftPortion.
                this.sideMenu.ShowHint = DockState.DockLeft;
                this.sideMenu.Show(this.dockPanel);
                this.Logger.Debug("SideMenu configured and loaded");
                // The log frame is shown once as a document so the dock panel owns it, then hidden
                // below. Later, tsmi_LogFrame_Click can call Show() with no arguments and reuse
                // that placement. tsmi_LogFrame starts unchecked, which matches this hidden state.
                this.listViewLogs.ShowHint = DockState.Document;
                this.listViewLogs.Show(this.dockPanel);
                this.Logger.Debug("LogFrame configured and loaded");
                this.tsmi_NavigationMenu.Checked = true;
                this.tsmi_Debug.Visible = false;
                this.listViewLogs.Hide();
                this.WindowState = FormWindowState.Maximized;
                // Runs last, so the configured shortcuts replace the designer defaults.
                this.RefreshShortcuts();
                this.Logger.Debug("Main frame loaded");
            } catch(Exception ex) {
                this.Logger.Error(ex);
                Application.Exit();
            }
        }
        /// <summary>
        /// Shared by every plugin-created menu and submenu so their onClick may be null.
        /// </summary>
        private void RaiseClick(object sender, EventArgs e, Action<object, EventArgs> onClick) {
            if(onClick != null) {
                onClick(sender, e);
            }
        }
        /// <summary>
        /// Re-reads the configuration each time it is called: once from Load, and again after the
        /// configuration box closes with OK. If an exception occurs, the items already assigned
        /// keep their new keys and the rest keep their old ones.
        /// </summary>
        private void RefreshShortcuts() {
            try {
                var shortcutConfiguration = new Phoenix.View.Configuration.ShortcutConfiguration();
                shortcutConfiguration.Load();
                // Session
                this.tsmi_CloseSession.ShortcutKeys = shortcutConfiguration.Session_CloseSession;
                this.tsmi_OpenSession.ShortcutKeys = shortcutConfiguration.Session_OpenSession;
                this.tsmi_DeletePatient.ShortcutKeys = shortcutConfiguration.Session_DeletePatient;
                // File
                this.tsmi_Configuration.ShortcutKeys = shortcutConfiguration.File_Configuration;
                this.tsmi_Quit.ShortcutKeys = shortcutConfiguration.File_Quit;
                this.tsmi_InsertPatient.ShortcutKeys = shortcutConfiguration.Session_InsertPatient;
                // View
                this.tsmi_NavigationMenu.ShortcutKeys = shortcutConfiguration.View_NavigationMenu;
                this.tsmi_LogFrame.ShortcutKeys = shortcutConfiguration.View_Log;
                // Help
                this.tsmi_About.ShortcutKeys = shortcutConfiguration.Help_Help;
                this.Logger.Debug("Shortcuts refreshed.");
            } catch(Exception e) {
                this.Logger.Error(e);
                MessageBoxes.Error("Impossible to load the shortcuts: " + e.Message);
            }
        }
        private void sideMenu_Hidden(object sender, EventArgs e) {
            // Flips the check each time the side menu raises Hidden, so the View menu's check
            // follows the side menu's visibility.
            this.tsmi_NavigationMenu.Checked = !this.tsmi_NavigationMenu.Checked;
        }
        private void tsmi_About_Click(object sender, EventArgs e) {
            AboutBox frm = new AboutBox();
            frm.ShowDialog();
        }
        private void tsmi_AllPictures_Click(object sender, EventArgs e) {
            // Opens the picture view docked in the main panel rather than as a modal dialog.
            var presenter = GuiManager.Get<IPictureDisplayer>();
            GuiManager.Show(presenter, this.dockPanel);
        }
        private void tsmi_BugTracker_Click(object sender, EventArgs e) {
            var frm = new BugTrackerForm();
            frm.Show();
        }
        private void tsmi_CalculateRelease_Click(object sender, EventArgs e) {
            var frm = new ReleaseCalcBox();
            GuiManager.ShowDialog(frm);
        }
        /// <summary>
        /// Hands the currently open sessions to the disposer presenter. Only Cancel aborts. Any
        /// other result closes every session the presenter lists in SessionsToClose.
        /// </summary>
        private void tsmi_CloseSession_Click(object sender, EventArgs e) {
            var presenter = GuiManager.Get<ISessionDisposer>();
            presenter.SetOpenedSessions(sideMenu.SessionsCollection);
            var result = GuiManager.ShowDialog(presenter);
            if(result == DialogResult.Cancel) {
                return;
            }
            // The wait cursor stays for the whole close loop. Rollback puts back the cursor that
            // was captured before it.
            var snapshot = new CursorSnapshot();
            snapshot.Set(Cursors.WaitCursor);
            foreach(Session session in presenter.SessionsToClose) {
                session.Close();
            }
            // Rebuilds the side menu's session list once all the closes are done.
            this.sideMenu.RefreshSessions();
            snapshot.Rollback();
        }
        private void tsmi_Configuration_Click(object sender, EventArgs e) {
            ConfigurationBox frm = new ConfigurationBox();
            DialogResult res = frm.ShowDialog();
            // Shortcuts are reloaded only when the configuration box returns OK.
            if(res == DialogResult.OK) {
                this.RefreshShortcuts();
            }
        }
        private void tsmi_DataAdministration_Click(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IAdministrationPresenter>();
            GuiManager.Show(presenter);
        }
        /// <summary>
        /// Only Cancel aborts the search. Any other result goes on to the delete dialog with the
        /// selected item.
        /// </summary>
        private void tsmi_DeletePatient_Click(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IPatientSearcher>();
            var result = GuiManager.ShowDialog(presenter);
            if(result == DialogResult.Cancel) {
                return;
            }
            var item = presenter.SelectedItem;
            // A patient whose session is open in the side menu cannot be deleted. The user is told
            // to close that session first.
            if(this.sideMenu.Contains(presenter.SelectedItem as Patient)) {
                MessageBoxes.Exclamation("Before deleting this user, please close its session!");
                return;
            }
            var inputManager = GuiManager.Get<IDeleter<Patient>>();
            inputManager.ItemToDelete = item as Patient;
            GuiManager.ShowDialog(inputManager);
        }
        private void tsmi_Import_Click(object sender, EventArgs e) {
            string appDir = Path.GetDirectoryName(Application.ExecutablePath);
            appDir = Path.Combine(appDir, @"Phoenix.S2P.exe");
            if(!File.Exists(appDir)) {
                MessageBoxes.Exclamation("The Sharpenda importer doesn't exist!");
                return;
            }
            DialogResult res = MessageBoxes.Question("In order to import data from an old Sharpenda database, nDoctor should close. Do you want to continue?");
            if(res == DialogResult.No) {
                return;
            }
            Process.Start(appDir);
            this.Close();
        }
        private void tsmi_LogFrame_Click(object sender, EventArgs e) {
            if(this.listViewLogs == null) {
                this.Logger.Warn("Impossible to show the LogFrame because it is null!");
                return;
            }
            // The check mark records whether the log frame is visible, and each click flips it and
            // then shows or hides the frame to match.
            this.tsmi_LogFrame.Checked = !this.tsmi_LogFrame.Checked;
            if(this.tsmi_LogFrame.Checked) {
                this.listViewLogs.Show();
            } else {
                this.listViewLogs.Hide();
            }
        }
        /// <summary>
        /// The menu item's check mirrors the side menu's visibility. Clicking it hides the menu
        /// when checked and shows it when unchecked.
        /// </summary>
        private void tsmi_NavigationMenu_Click(object sender, EventArgs e) {
            // Collapse
            if(this.tsmi_NavigationMenu.Checked) {
                this.sideMenu.Hide();
                this.tsmi_NavigationMenu.Checked = false;
            } else {
                // Expand
                this.sideMenu.Show();
                this.tsmi_NavigationMenu.Checked = true;
            }
        }
        /// <summary>
        /// Also called by the side menu's search button. The session is not opened here:
        /// NotifySessionLoading raises SessionLoading, and the handler set up in Load adds the
        /// session to the side menu.
        /// </summary>
        private void tsmi_OpenSession_Click(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IPatientSearcher>();
            var result = GuiManager.ShowDialog(presenter);
            if(result == DialogResult.Cancel) {
                return;
            }
            // Passes null when the selected item is not a Patient.
            AppContext.NotifySessionLoading(presenter.SelectedItem as Patient);
        }
        private void tsmi_QuickInsertPatient_Click(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IPatientInserterPresenter>();
            // Shown non-modally, so the handler returns without waiting for the insert.
            GuiManager.Show(presenter);
        }
        private void tsmi_Quit_Click(object sender, EventArgs e) {
            this.Close();
        }
        private void tsmi_UpdateUser_Click(object sender, EventArgs e) {
            var presenter = GuiManager.Get<IUserInputPresenter>();
            // Usage.Update with the logged-in user edits the current account instead of creating
            // one.
            presenter.Usage = Usage.Update;
            // The logged-in user from AppContext is the record the dialog edits.
            presenter.ItemToManage = AppContext.CurrentUser;
            GuiManager.ShowDialog(presenter);
        }
    }
}
