/*
 * A dockable side panel that lists open patient sessions in a tree. Each session gets one root
 * node tagged with the Session and one child node per manager, tagged with that manager. Add
 * rejects duplicates, subscribes to the session's Modified and PatientSelected events and builds
 * its nodes. Remove unsubscribes and drops the root node. SessionsCollection is created only in
 * the Load handler, so Add, Remove and the refresh methods need the form to have loaded first.
 * Closing the form hides it and raises Hidden rather than disposing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;
using Phoenix.View;
using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;
using Phoenix.View.Management;
using Phoenix.View.Sessions;

namespace Phoenix.Gui.Frame
{
    public class SideMenu : TranslateableForm
    {
        #region Fields
        private Ascend.Windows.Forms.NavigationPane nav_SideMenu;
        private Ascend.Windows.Forms.NavigationPanePage nSessions;
        private Ascend.Windows.Forms.NavigationPanePage nMeetings;
        private Ascend.Windows.Forms.NavigationPanePage nStatistics;
        private Ascend.Windows.Forms.NavigationPanePage nAdministration;
        private TableLayoutPanel tlp_General;
        private Button btn_SearchSession;
        private ImageList il_MenuImages;
        private TreeView tv_Sessions;
        private ContextMenuStrip cms_ContextSession;
        private ToolStripMenuItem tsmi_CloseSession;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmi_Collapse;
        private ToolStripMenuItem tsmi_Expand;
        private ToolStripMenuItem tsmi_DeletePatient;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        private IContainer components = null;
        #endregion

        #region Constructors
        public SideMenu(WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel)
        {
            InitializeComponent();
            TranslateForm();
            // Kept as the host in which the node click handler shows a node's DockContent.
            this.dockPanel = dockPanel;
            Logger = log4net.LogManager.GetLogger(typeof(SideMenu));
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised when the dock state turns Hidden and also when the user closes the form, because
        /// closing is turned into hiding.
        /// </summary>
        public event EventHandler Hidden;

        public event EventHandler SearchPatientClicked;
        #endregion

        #region Properties
        /// <summary>
        /// Null until SideMenu_Load assigns it; every member that reads it assumes the form has
        /// already loaded.
        /// </summary>
        public SessionCollection SessionsCollection
        {
            get;
            private set;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Returns false after a warning when Contains already reports the session, so nothing is
        /// subscribed twice and no second root node appears.
        /// </summary>
        public bool Add(Session session)
        {
            if (SessionsCollection.Contains(session))
            {
                const string ErrorMessage = "A session is already open for '{0}'";
                MessageBoxes.Warning(Translator.Translate(ErrorMessage, session.Patient));
                return false;
            }

            // These two subscriptions must mirror UnsubscribeEvents; a Modified raised later
            // rebuilds the whole tree.
            session.Modified += session_Modified;
            session.PatientSelected += session_PatientSelected;

            InsertInTreeView(session);
            SessionsCollection.Add(session);

            return true;
        }

        /// <summary>
        /// Asks every manager of every session to reload its own data; the tree nodes themselves
        /// are not rebuilt.
        /// </summary>
        public void RefreshData()
        {
            foreach (var session in SessionsCollection)
                RefreshSessions(session);
        }

        /// <summary>
        /// Rebuilds the tree from scratch after dropping closed sessions, so new nodes replace the
        /// old ones and any expansion or selection is lost.
        /// </summary>
        public void RefreshSessions()
        {
            SessionsCollection.RemoveClosedSessions();
            tv_Sessions.SuspendLayout();
            tv_Sessions.Nodes.Clear();

            InsertInTreeView(SessionsCollection);

            tv_Sessions.ResumeLayout();
        }

        /// <summary>
        /// Searches only top-level nodes and matches the root whose Tag is this same Session
        /// reference.
        /// </summary>
        public void Remove(Session session)
        {
            if (!SessionsCollection.Contains(session))
            {
                string errorMessage = string.Format("No session exists for '{0}'", session.Patient);
                MessageBoxes.Warning(Translator.Translate(errorMessage, session.Patient));
                Logger.Warn(errorMessage);
                return;
            }
            Logger.Debug(string.Format("Remove session '{0}'", session.Patient.ID));

            UnsubscribeEvents(session);
            SessionsCollection.Remove(session);

            foreach (TreeNode node in tv_Sessions.Nodes)
            {
                Session s = node.Tag as Session;
                if (s == session)
                {
                    Logger.Debug(string.Format("Remove node with session '{0}'", ((Session)node.Tag).Patient.ID));
                    tv_Sessions.Nodes.Remove(node);
                    // Returning right after the removal matters: changing Nodes and then
                    // continuing the foreach would throw on the next iteration.
                    return;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SideMenu));
            this.nav_SideMenu = new Ascend.Windows.Forms.NavigationPane();
            this.nSessions = new Ascend.Windows.Forms.NavigationPanePage();
            this.tlp_General = new TableLayoutPanel();
            this.btn_SearchSession = new Button();
            this.tv_Sessions = new TreeView();
            this.il_MenuImages = new ImageList(this.components);
            this.nMeetings = new Ascend.Windows.Forms.NavigationPanePage();
            this.nStatistics = new Ascend.Windows.Forms.NavigationPanePage();
            this.nAdministration = new Ascend.Windows.Forms.NavigationPanePage();
            this.cms_ContextSession = new ContextMenuStrip(this.components);
            this.tsmi_CloseSession = new ToolStripMenuItem();
            this.tsmi_DeletePatient = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsmi_Collapse = new ToolStripMenuItem();
            this.tsmi_Expand = new ToolStripMenuItem();
            this.nav_SideMenu.SuspendLayout();
            this.nSessions.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.cms_ContextSession.SuspendLayout();
            this.SuspendLayout();
            // 
            // nav_SideMenu
            // 
            this.nav_SideMenu.AntiAlias = true;
            this.nav_SideMenu.ButtonActiveGradientHighColor = Color.FromArgb(255, 225, 155);
            this.nav_SideMenu.ButtonActiveGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nav_SideMenu.ButtonBorderColor = SystemColors.MenuHighlight;
            this.nav_SideMenu.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.nav_SideMenu.ButtonForeColor = SystemColors.ControlText;
            this.nav_SideMenu.ButtonGradientHighColor = SystemColors.ButtonHighlight;
            this.nav_SideMenu.ButtonGradientLowColor = SystemColors.GradientActiveCaption;
            this.nav_SideMenu.ButtonHighlightGradientHighColor = Color.White;
            this.nav_SideMenu.ButtonHighlightGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nav_SideMenu.CaptionBorderColor = SystemColors.ActiveCaption;
            this.nav_SideMenu.CaptionFont = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            this.nav_SideMenu.CaptionForeColor = SystemColors.ActiveCaptionText;
            this.nav_SideMenu.CaptionGradientHighColor = SystemColors.GradientActiveCaption;
            this.nav_SideMenu.CaptionGradientLowColor = SystemColors.ActiveCaption;
            this.nav_SideMenu.Controls.Add(this.nSessions);
            this.nav_SideMenu.Controls.Add(this.nMeetings);
            this.nav_SideMenu.Controls.Add(this.nStatistics);
            this.nav_SideMenu.Controls.Add(this.nAdministration);
            this.nav_SideMenu.Cursor = Cursors.Default;
            this.nav_SideMenu.Dock = DockStyle.Fill;
            this.nav_SideMenu.FooterGradientHighColor = SystemColors.ButtonHighlight;
            this.nav_SideMenu.FooterGradientLowColor = SystemColors.GradientActiveCaption;
            this.nav_SideMenu.FooterHeight = 0;
            this.nav_SideMenu.FooterHighlightGradientHighColor = Color.White;
            this.nav_SideMenu.FooterHighlightGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nav_SideMenu.Location = new Point(0, 0);
            this.nav_SideMenu.Name = "nav_SideMenu";
            this.nav_SideMenu.NavigationPages.AddRange(new Ascend.Windows.Forms.NavigationPanePage[] {
            this.nSessions,
            this.nMeetings,
            this.nStatistics,
            this.nAdministration});
            this.nav_SideMenu.Size = new Size(342, 612);
            this.nav_SideMenu.TabIndex = 0;
            this.nav_SideMenu.VisibleButtonCount = 4;
            // 
            // nSessions
            // 
            this.nSessions.ActiveGradientHighColor = Color.FromArgb(255, 225, 155);
            this.nSessions.ActiveGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nSessions.AutoScroll = true;
            this.nSessions.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.nSessions.ButtonForeColor = SystemColors.ControlText;
            this.nSessions.Controls.Add(this.tlp_General);
            this.nSessions.GradientHighColor = SystemColors.ButtonHighlight;
            this.nSessions.GradientLowColor = SystemColors.GradientActiveCaption;
            this.nSessions.HighlightGradientHighColor = Color.White;
            this.nSessions.HighlightGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nSessions.Image = null;
            this.nSessions.ImageAlign = ContentAlignment.MiddleLeft;
            this.nSessions.ImageFooter = null;
            this.nSessions.ImageIndex = -1;
            this.nSessions.ImageIndexFooter = -1;
            this.nSessions.ImageKey = "";
            this.nSessions.ImageKeyFooter = "";
            this.nSessions.ImageList = null;
            this.nSessions.ImageListFooter = null;
            this.nSessions.Key = "nSessions";
            this.nSessions.Location = new Point(1, 27);
            this.nSessions.Name = "nSessions";
            this.nSessions.Size = new Size(340, 449);
            this.nSessions.TabIndex = 0;
            this.nSessions.Text = "Sessions";
            this.nSessions.TextAlign = ContentAlignment.MiddleLeft;
            this.nSessions.ToolTipText = null;
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.btn_SearchSession, 0, 0);
            this.tlp_General.Controls.Add(this.tv_Sessions, 0, 1);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_General.Size = new Size(340, 449);
            this.tlp_General.TabIndex = 0;
            // 
            // btn_SearchSession
            // 
            this.btn_SearchSession.Dock = DockStyle.Fill;
            this.btn_SearchSession.Location = new Point(3, 3);
            this.btn_SearchSession.Name = "btn_SearchSession";
            this.btn_SearchSession.Size = new Size(334, 23);
            this.btn_SearchSession.TabIndex = 0;
            this.btn_SearchSession.Text = "Search...";
            this.btn_SearchSession.UseVisualStyleBackColor = true;
            this.btn_SearchSession.Click += new EventHandler(this.btn_SearchSession_Click);
            // 
            // tv_Sessions
            // 
            this.tv_Sessions.Dock = DockStyle.Fill;
            this.tv_Sessions.ImageIndex = 0;
            this.tv_Sessions.ImageList = this.il_MenuImages;
            this.tv_Sessions.Location = new Point(3, 32);
            this.tv_Sessions.Name = "tv_Sessions";
            this.tv_Sessions.SelectedImageIndex = 0;
            this.tv_Sessions.Size = new Size(334, 414);
            this.tv_Sessions.TabIndex = 1;
            this.tv_Sessions.MouseUp += new MouseEventHandler(this.tv_Sessions_MouseUp);
            this.tv_Sessions.MouseDown += new MouseEventHandler(this.tv_Sessions_MouseDown);
            this.tv_Sessions.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.tv_Sessions_NodeMouseClick);
            this.tv_Sessions.BeforeSelect += new TreeViewCancelEventHandler(this.tv_Sessions_BeforeSelect);
            // 
            // il_MenuImages
            // 
            this.il_MenuImages.ImageStream = (ImageListStreamer)resources.GetObject("il_MenuImages.ImageStream");
            this.il_MenuImages.TransparentColor = Color.Transparent;
            this.il_MenuImages.Images.SetKeyName(0, "Root");
            this.il_MenuImages.Images.SetKeyName(1, "Meeting");
            this.il_MenuImages.Images.SetKeyName(2, "Prescription");
            this.il_MenuImages.Images.SetKeyName(3, "MedicalCard");
            this.il_MenuImages.Images.SetKeyName(4, "Picture");
            this.il_MenuImages.Images.SetKeyName(5, "Pathology");
            this.il_MenuImages.Images.SetKeyName(6, "Patient");
            this.il_MenuImages.Images.SetKeyName(7, "Bmi");
            this.il_MenuImages.Images.SetKeyName(8, "Family");
            // 
            // nMeetings
            // 
            this.nMeetings.ActiveGradientHighColor = Color.FromArgb(255, 225, 155);
            this.nMeetings.ActiveGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nMeetings.AutoScroll = true;
            this.nMeetings.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.nMeetings.ButtonForeColor = SystemColors.ControlText;
            this.nMeetings.GradientHighColor = SystemColors.ButtonHighlight;
            this.nMeetings.GradientLowColor = SystemColors.GradientActiveCaption;
            this.nMeetings.HighlightGradientHighColor = Color.White;
            this.nMeetings.HighlightGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nMeetings.Image = null;
            this.nMeetings.ImageAlign = ContentAlignment.MiddleLeft;
            this.nMeetings.ImageFooter = null;
            this.nMeetings.ImageIndex = -1;
            this.nMeetings.ImageIndexFooter = -1;
            this.nMeetings.ImageKey = "";
            this.nMeetings.ImageKeyFooter = "";
            this.nMeetings.ImageList = null;
            this.nMeetings.ImageListFooter = null;
            this.nMeetings.Key = "nMeetings";
            this.nMeetings.Location = new Point(1, 27);
            this.nMeetings.Name = "nMeetings";
            this.nMeetings.Size = new Size(340, 449);
            this.nMeetings.TabIndex = 1;
            this.nMeetings.Text = "Meetings";
            this.nMeetings.TextAlign = ContentAlignment.MiddleLeft;
            this.nMeetings.ToolTipText = null;
            // 
            // nStatistics
            // 
            this.nStatistics.ActiveGradientHighColor = Color.FromArgb(255, 225, 155);
            this.nStatistics.ActiveGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nStatistics.AutoScroll = true;
            this.nStatistics.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.nStatistics.ButtonForeColor = SystemColors.ControlText;
            this.nStatistics.GradientHighColor = SystemColors.ButtonHighlight;
            this.nStatistics.GradientLowColor = SystemColors.GradientActiveCaption;
            this.nStatistics.HighlightGradientHighColor = Color.White;
            this.nStatistics.HighlightGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nStatistics.Image = null;
            this.nStatistics.ImageAlign = ContentAlignment.MiddleLeft;
            this.nStatistics.ImageFooter = null;
            this.nStatistics.ImageIndex = -1;
            this.nStatistics.ImageIndexFooter = -1;
            this.nStatistics.ImageKey = "";
            this.nStatistics.ImageKeyFooter = "";
            this.nStatistics.ImageList = null;
            this.nStatistics.ImageListFooter = null;
            this.nStatistics.Key = "nStatistics";
            this.nStatistics.Location = new Point(1, 27);
            this.nStatistics.Name = "nStatistics";
            this.nStatistics.Size = new Size(340, 449);
            this.nStatistics.TabIndex = 2;
            this.nStatistics.Text = "Statistics";
            this.nStatistics.TextAlign = ContentAlignment.MiddleLeft;
            this.nStatistics.ToolTipText = null;
            // 
            // nAdministration
            // 
            this.nAdministration.ActiveGradientHighColor = Color.FromArgb(255, 225, 155);
            this.nAdministration.ActiveGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nAdministration.AutoScroll = true;
            this.nAdministration.ButtonFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.nAdministration.ButtonForeColor = SystemColors.ControlText;
            this.nAdministration.GradientHighColor = SystemColors.ButtonHighlight;
            this.nAdministration.GradientLowColor = SystemColors.GradientActiveCaption;
            this.nAdministration.HighlightGradientHighColor = Color.White;
            this.nAdministration.HighlightGradientLowColor = Color.FromArgb(255, 165, 78);
            this.nAdministration.Image = null;
            this.nAdministration.ImageAlign = ContentAlignment.MiddleLeft;
            this.nAdministration.ImageFooter = null;
            this.nAdministration.ImageIndex = -1;
            this.nAdministration.ImageIndexFooter = -1;
            this.nAdministration.ImageKey = "";
            this.nAdministration.ImageKeyFooter = "";
            this.nAdministration.ImageList = null;
            this.nAdministration.ImageListFooter = null;
            this.nAdministration.Key = "nAdministration";
            this.nAdministration.Location = new Point(1, 27);
            this.nAdministration.Name = "nAdministration";
            this.nAdministration.Size = new Size(340, 449);
            this.nAdministration.TabIndex = 3;
            this.nAdministration.Text = "Administration";
            this.nAdministration.TextAlign = ContentAlignment.MiddleLeft;
            this.nAdministration.ToolTipText = null;
            // 
            // cms_ContextSession
            // 
            this.cms_ContextSession.Items.AddRange(new ToolStripItem[] {
            this.tsmi_CloseSession,
            this.tsmi_DeletePatient,
            this.toolStripSeparator1,
            this.tsmi_Collapse,
            this.tsmi_Expand});
            this.cms_ContextSession.Name = "cms_ContextSession";
            this.cms_ContextSession.Size = new Size(177, 98);
            // 
            // tsmi_CloseSession
            // 
            this.tsmi_CloseSession.Name = "tsmi_CloseSession";
            this.tsmi_CloseSession.Size = new Size(176, 22);
            this.tsmi_CloseSession.Text = "Close this session";
            this.tsmi_CloseSession.Click += new EventHandler(this.tsmi_CloseSession_Click);
            // 
            // tsmi_DeletePatient
            // 
            this.tsmi_DeletePatient.Name = "tsmi_DeletePatient";
            this.tsmi_DeletePatient.Size = new Size(176, 22);
            this.tsmi_DeletePatient.Text = "Delete the patient...";
            this.tsmi_DeletePatient.Click += new EventHandler(this.tsmi_DeletePatient_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(173, 6);
            // 
            // tsmi_Collapse
            // 
            this.tsmi_Collapse.Name = "tsmi_Collapse";
            this.tsmi_Collapse.Size = new Size(176, 22);
            this.tsmi_Collapse.Text = "Colapse all";
            this.tsmi_Collapse.Click += new EventHandler(this.tsmi_Collapse_Click);
            // 
            // tsmi_Expand
            // 
            this.tsmi_Expand.Name = "tsmi_Expand";
            this.tsmi_Expand.Size = new Size(176, 22);
            this.tsmi_Expand.Text = "Expand all";
            this.tsmi_Expand.Click += new EventHandler(this.tsmi_Expand_Click);
            // 
            // SideMenu
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(342, 612);
            this.Controls.Add(this.nav_SideMenu);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "SideMenu";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.DockLeft;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Side Menu";
            this.Load += new EventHandler(this.SideMenu_Load);
            this.FormClosing += new FormClosingEventHandler(this.SideMenu_FormClosing);
            this.DockStateChanged += new EventHandler(this.SideMenu_DockStateChanged);
            this.nav_SideMenu.ResumeLayout(false);
            this.nSessions.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.cms_ContextSession.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Events management
        private void btn_SearchSession_Click(object sender, EventArgs e)
        {
            OnSessionClicked();
        }

        /// <summary>
        /// The root node shows "FirstName LastName". Each child's ImageKey is the manager's
        /// IconValue as a string and must equal a key set on il_MenuImages. For example, a value
        /// whose string form is "Bmi" picks image 7, while a value with no matching key gets no
        /// image.
        /// </summary>
        private void InsertInTreeView(Session session)
        {
            // Root
            string data = string.Format("{0} {1}", session.Patient.FirstName, session.Patient.LastName);
            TreeNode modulesNode = new TreeNode(data);
            modulesNode.ImageKey = "Root";
            modulesNode.Tag = session;
            // Modules
            foreach (var manager in session.Managers)
            {
                TreeNode node = new TreeNode(Translator.Translate(manager.Description));
                node.ImageKey = manager.IconValue.ToString();
                node.Tag = manager;
                modulesNode.Nodes.Add(node);
            }
            // Finish
            tv_Sessions.Nodes.Add(modulesNode);
        }

        private void InsertInTreeView(SessionCollection sessions)
        {
            foreach (Session session in sessions)
                InsertInTreeView(session);
        }

        private void OnSessionClicked()
        {
            SearchPatientClicked.Raise(this);
        }

        private void RefreshSessions(Session session)
        {
            foreach (var manager in session.Managers)
            {
                if (manager != null)
                    manager.RefreshData();
            }
        }

        /// <summary>
        /// First brings the collection up to date, then rebuilds the tree from it.
        /// </summary>
        private void session_Modified(object sender, EventArgs e)
        {
            SessionsCollection.Refresh();
            RefreshSessions();
        }

        /// <summary>
        /// A session asking for another patient opens a new session for that patient; Add turns a
        /// duplicate into a warning instead.
        /// </summary>
        private void session_PatientSelected(object sender, Helpers.Misc.EventArgs<Model.Bll.Domain.Patient> e)
        {
            var newSession = new Session(e.Value);
            Add(newSession);
        }

        private void SideMenu_DockStateChanged(object sender, EventArgs e)
        {
            if (DockState == WeifenLuo.WinFormsUI.Docking.DockState.Hidden)
            {
                Hidden.Raise(this);
            }
        }

        /// <summary>
        /// Cancelling the close keeps the form and its sessions alive so it can be shown again
        /// later.
        /// </summary>
        private void SideMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.Debug("Side Menu raised FormClosing...");
            this.Hide();
            Hidden.Raise(this);
            e.Cancel = true;
        }

        /// <summary>
        /// The collection is created here, not in the constructor, which fixes the load-before-use
        /// order.
        /// </summary>
        private void SideMenu_Load(object sender, EventArgs e)
        {
            SessionsCollection = new SessionCollection();

            this.Text = Translator.Translate("Side menu");

            // Sessions
            btn_SearchSession.Text = Translator.Translate("Search...");
            nSessions.Text = Translator.Translate("Sessions");
            nMeetings.Text = Translator.Translate("Meetings");
            nStatistics.Text = Translator.Translate("Statistics");
            nAdministration.Text = Translator.Translate("Administration");
        }

        private void tsmi_CloseSession_Click(object sender, EventArgs e)
        {
            // SelectedNode was set by the right-click in tv_Sessions_MouseDown, and the menu only
            // opens over nodes tagged with a Session, so the cast is expected to succeed.
            Session session = tv_Sessions.SelectedNode.Tag as Session;
            Contract.RequiresNotNullMember(session, "session");
            Remove(session);
        }

        private void tsmi_Collapse_Click(object sender, EventArgs e)
        {
            tv_Sessions.CollapseAll();
        }

        private void tsmi_DeletePatient_Click(object sender, EventArgs e)
        {
            Session session = tv_Sessions.SelectedNode.Tag as Session;
            Contract.RequiresNotNullMember(session, "session");

            Patient patient = session.Patient;
            PatientDeletionBox deletionMessage = new PatientDeletionBox(patient);

            // Any result other than OK leaves the session open and the tree unchanged.
            DialogResult result = deletionMessage.ShowDialog();
            if (result != DialogResult.OK)
                return;

            // Removes the session, rebuilds the tree without closed sessions, then reloads manager
            // data for the sessions that remain.
            Remove(session);
            RefreshSessions();
            RefreshData();
        }

        private void tsmi_Expand_Click(object sender, EventArgs e)
        {
            tv_Sessions.ExpandAll();
        }

        private void tv_Sessions_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // Copies the node's own icon to its selected icon so a selected node does not fall
            // back to the tree's SelectedImageIndex 0.
            e.Node.SelectedImageKey = e.Node.ImageKey;
        }

        private void tv_Sessions_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click does not select a node on its own; selecting it here lets the menu
                // handlers read SelectedNode. Clicking empty space sets it to null.
                tv_Sessions.SelectedNode = tv_Sessions.GetNodeAt(e.X, e.Y);
            }
        }

        private void tv_Sessions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point location = new Point(e.X, e.Y);

                // Check if the click is done on a node...
                TreeNode node = tv_Sessions.GetNodeAt(location);
                // Child nodes carry managers as tags, so the context menu opens only over session
                // root nodes.
                if (node == null || !(node.Tag is Session))
                    return;

                // The menu is shown relative to the form, so the point goes from tree coordinates
                // to screen coordinates to form coordinates.
                Point p_screen = tv_Sessions.PointToScreen(location);
                Point p_client = this.PointToClient(p_screen);
                cms_ContextSession.Show(this, p_client);
            }
        }

        private void tv_Sessions_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes whose tag is not a DockContent, such as session root nodes, do nothing on
            // click.
            WeifenLuo.WinFormsUI.Docking.DockContent content = e.Node.Tag as WeifenLuo.WinFormsUI.Docking.DockContent;

            if (content != null)
                content.Show(dockPanel);
        }

        /// <summary>
        /// Must remove the same two handlers that Add attached, or a removed session would still
        /// trigger tree rebuilds and new sessions.
        /// </summary>
        private void UnsubscribeEvents(Session session)
        {
            session.PatientSelected -= session_PatientSelected;
            session.Modified -= session_Modified;
        }
        #endregion
    }
}
