/*
 * Keeps the open patient sessions, shows them in a tree and switches between a Sessions page and a
 * Meetings page. Add subscribes to a session's Modified and PatientSelected events and inserts a
 * root node for it, with one child node per manager; Remove undoes both steps. Node Tags link each
 * root to its Session and each child to its manager, and the click, context menu and close
 * handlers read those Tags back. SessionsCollection and the calendar box are created only in the
 * Load handler, so Add, Remove, Contains and the refresh methods rely on Load having run. A close
 * request hides the form and raises Hidden instead of closing it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ascend.Windows.Forms;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Plugins.Core;
using Phoenix.Presenter;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Sessions;
using Phoenix.View.Helpers;
using Phoenix.View.Management;
using Phoenix.View.Management.Controls;
using WeifenLuo.WinFormsUI.Docking;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Translation;
using AppContext = Phoenix.Presenter.AppContext;
namespace Phoenix.View.Frame
{
    public partial class SideMenu : TranslateableForm
    {
        /// <summary>
        /// Raised through OnDeleted, with the patient as the event data.
        /// </summary>
        public event EventHandler<EventArgs<Patient>> Deleted;

        /// <summary>
        /// Raised when the dock state becomes Hidden, or when a close request is turned into a
        /// hide.
        /// </summary>
        public event EventHandler Hidden;

        /// <summary>
        /// Raised by the Search... button; this form does no searching itself.
        /// </summary>
        public event EventHandler SearchPatientClicked;

        /// <summary>
        /// The dock panel is kept for showing manager contents and the calendar box; session state
        /// is created later, in SideMenu_Load.
        /// </summary>
        public SideMenu(DockPanel dockPanel)
        {
            InitializeComponent();
            TranslateForm();
            this.dockPanel = dockPanel;
            Logger = log4net.LogManager.GetLogger(typeof(SideMenu));
        }

        /// <summary>
        /// Null until SideMenu_Load runs; the private setter means only this form can replace it.
        /// </summary>
        public SessionCollection SessionsCollection { get; private set; }

        /// <summary>
        /// Returns true for a session that is not yet in the collection: its events are hooked and
        /// its root node built before it joins the collection. For a session already present, it
        /// shows a warning naming the patient and returns false, so no handler is subscribed twice.
        /// </summary>
        public bool Add(Session session)
        {
            if (!SessionsCollection.Contains(session))
            {
                session.Modified += session_Modified;
                session.PatientSelected += session_PatientSelected;
                InsertInTreeView(session);
                SessionsCollection.Add(session);
                return true;
            }
            Phoenix.Helpers.Winforms.MessageBoxes.Warning(Translator.Translate("A session is already open for '{0}'", session.Patient.ToString()));     // I18N
            return false;
        }

        /// <summary>
        /// Docks the control to fill a new page and appends it after the Sessions and Meetings
        /// pages. Keys are not checked for duplicates, so RemoveMenu removes only the first page
        /// with a matching key.
        /// </summary>
        public void AddMenu(string key, string text, Control control)
        {
            NavigationPanePage page = new NavigationPanePage();
            page.Text = text;
            page.Key = key;
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            nav_SideMenu.NavigationPages.Add(page);
        }

        /// <summary>
        /// Removes the page added under the key by AddMenu; false when there is none.
        /// </summary>
        public bool RemoveMenu(string key)
        {
            NavigationPanePage page = nav_SideMenu.NavigationPages.FirstOrDefault(p => p.Key == key);
            if (page == null)
            {
                return false;
            }
            nav_SideMenu.NavigationPages.Remove(page);
            return true;
        }

        public bool Contains(Patient patient)
        {
            // Matches on patient ID rather than on the session reference, so a different Session
            // object for the same patient still counts as contained.
            return SessionsCollection.Where(session => session.Patient.ID == patient.ID).Count() > 0;
        }

        /// <summary>
        /// Rebuilds the tree from scratch: clears every node, asks each session's managers to
        /// reload their data, then reinserts each session. Unlike RefreshSessions, it does not
        /// prune closed sessions first.
        /// </summary>
        public void RefreshGui()
        {
            tv_Sessions.Nodes.Clear();
            foreach (Session session in SessionsCollection)
            {
                RefreshManagers(session);
                InsertInTreeView(session);
            }
            tv_Sessions.ExpandAll();
        }

        /// <summary>
        /// Closed sessions are pruned before redrawing, so their nodes disappear. Layout is
        /// suspended while the tree is emptied and refilled.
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
        /// For an unknown session, a warning is shown and logged and nothing changes. Otherwise the
        /// handlers are detached first, so later events from the session no longer reach this form;
        /// then the session leaves the collection and its root node is removed.
        /// </summary>
        public void Remove(Session session)
        {
            if (!SessionsCollection.Contains(session))
            {
                string message = string.Format("No session exists for '{0}'", session.Patient);
                Phoenix.Helpers.Winforms.MessageBoxes.Warning(Translator.Translate(message, session.Patient));     // I18N
                Logger.Warn(message);
                return;
            }
            Logger.Debug(string.Format("Remove session '{0}'", (session).Patient.ID));
            UnsubscribeEvents(session);

            SessionsCollection.Remove(session);
            // Only root nodes are scanned, because sessions are tagged only on roots. The break
            // ends enumeration right after the removal, since the collection has just changed.
            foreach (TreeNode node in tv_Sessions.Nodes)
            {
                Session nodeSession = node.Tag as Session;

                if (nodeSession == session)
                {
                    Logger.Debug(string.Format("Remove node with session '{0}'", nodeSession.Patient.ID));
                    tv_Sessions.Nodes.Remove(node);
                    break;
                }
            }
        }

        /// <summary>
        /// Only Sessions and Meetings map to pages; any other value goes to
        /// Assert.FailsOnEnumeration.
        /// </summary>
        public void Select(NavigationPane navigationPane)
        {
            switch (navigationPane)
            {
                case NavigationPane.Sessions:
                    nav_SideMenu.SelectNavigationPage(nSessions);
                    break;

                case NavigationPane.Meetings:
                    nav_SideMenu.SelectNavigationPage(nMeetings);
                    break;

                default:
                    Assert.FailsOnEnumeration(navigationPane);
                    break;
            }
        }

        private void btn_SearchSession_Click(object sender, EventArgs e)
        {
            OnSearchPatientClicked();
        }

        /// <summary>
        /// Each child's ImageKey is the manager's IconValue as a string. It must equal a key set on
        /// il_MenuImages, such as "Patient" or "Bmi", for the node to show an icon.
        /// </summary>
        private void InsertInTreeView(Session session)
        {
            string text = string.Format("{0} {1}", session.Patient.FirstName, session.Patient.LastName);
            TreeNode root = new TreeNode(text);
            root.ImageKey = "Root";
            root.Tag = session;

            foreach (IManager manager in session.Managers)
            {
                TreeNode child = new TreeNode(Translator.Translate(manager.Description));
                child.ImageKey = manager.IconValue.ToString();
                child.Tag = manager;
                // A manager lives as long as its session: its tab's close button hides it, its
                // node shows it again, and closing the session shuts it down.
                DockContent content = manager as DockContent;
                if (content != null)
                {
                    content.HideOnClose = true;
                }
                root.Nodes.Add(child);
            }
            tv_Sessions.Nodes.Add(root);
            // Expands the whole tree, not only the newly added root.
            tv_Sessions.ExpandAll();
        }

        private void InsertInTreeView(SessionCollection sessions)
        {
            foreach (Session session in sessions)
            {
                InsertInTreeView(session);
            }
        }

        /// <summary>
        /// Selecting the Meetings page shows the calendar box in the dock panel; selecting any
        /// other page hides it.
        /// </summary>
        private void nav_SideMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (nav_SideMenu.SelectedNavigationPage == nMeetings)
            {
                calendarBox.Show(this.dockPanel);
            }
            else
            {
                calendarBox.Hide();
            }
        }

        /// <summary>
        /// Null entries in Managers are skipped.
        /// </summary>
        private void RefreshManagers(Session session)
        {
            foreach (IManager manager in session.Managers)
            {
                if (manager != null)
                {
                    manager.RefreshData();
                }
            }
        }

        /// <summary>
        /// Any change to a session refreshes the collection and redraws the tree without the closed
        /// sessions.
        /// </summary>
        private void session_Modified(object sender, EventArgs e)
        {
            SessionsCollection.Refresh();
            RefreshSessions();
        }

        /// <summary>
        /// Selecting a patient inside a session opens a new session for that patient, as Open
        /// session does; Add warns if one exists already.
        /// </summary>
        private void session_PatientSelected(object sender, EventArgs<Patient> e)
        {
            AppContext.NotifySessionLoading(e.Data);
        }

        /// <summary>
        /// Only a change to the Hidden state raises Hidden; other dock state changes are ignored.
        /// </summary>
        private void SideMenu_DockStateChanged(object sender, EventArgs e)
        {
            if (this.DockState == DockState.Hidden)
            {
                Hidden.Raise(this);
            }
        }

        /// <summary>
        /// The close is always cancelled, so the form and its sessions stay alive. The form is
        /// hidden instead and Hidden is raised.
        /// </summary>
        private void SideMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.Debug("Side Menu raised FormClosing...");
            Hide();
            Hidden.Raise(this);
            e.Cancel = true;
        }

        /// <summary>
        /// Registers the form in AppContext under "SideMenu" and rebuilds the tree on every
        /// SessionUpdated.
        /// </summary>
        private void SideMenu_Load(object sender, EventArgs e)
        {
            AppContext.Context.Add("SideMenu", this);
            AppContext.SessionUpdated += (sender2, e2) => this.RefreshGui();
            // Closing its tab hides the calendar, so the Meetings button can show it again.
            calendarBox = new CalendarBox { HideOnClose = true };
            // Created here rather than in the constructor, so any Add before Load would find the
            // collection null.
            SessionsCollection = new SessionCollection();

            this.Text = Translator.Translate("Side menu");      // I18N
            btn_SearchSession.Text = Translator.Translate("Search...");     // I18N
            nSessions.Text = Translator.Translate("Sessions");      // I18N
            nMeetings.Text = Translator.Translate("Meetings");
        }

        /// <summary>
        /// Hides, rather than closes, each dockable manager of the right-clicked session. The node
        /// was selected in MouseDown, and the menu opens only over session roots, so the Tag here
        /// is a Session.
        /// </summary>
        private void tsmi_CloseManagers_Click(object sender, EventArgs e)
        {
            Session session = tv_Sessions.SelectedNode.Tag as Session;
            session.Managers.ForEach(manager =>
            {
                if (manager is DockContent)
                {
                    DockContent dock = manager as DockContent;
                    dock.Hide();
                }
            });
        }

        /// <summary>
        /// Only a Yes answer removes the session.
        /// </summary>
        private void tsmi_CloseSession_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBoxes.Question("Do you want to close this session?");
            if (result == DialogResult.Yes)
            {
                Session session = tv_Sessions.SelectedNode.Tag as Session;
                Assert.IsNotNull(session, "session");
                Remove(session);
            }
        }

        private void tsmi_Collapse_Click(object sender, EventArgs e)
        {
            tv_Sessions.CollapseAll();
        }

        private void tsmi_Expand_Click(object sender, EventArgs e)
        {
            tv_Sessions.ExpandAll();
        }

        /// <summary>
        /// Builds a PDF of upcoming meetings for the patient of the right-clicked session.
        /// </summary>
        private void tsmi_NextMeetings_Click(object sender, EventArgs e)
        {
            Session session = tv_Sessions.SelectedNode.Tag as Session;
            Assert.IsNotNull(session, "session");
            NextMeetingsPdf pdf = new NextMeetingsPdf();
            pdf.BuildPdf(session.Patient);
        }

        /// <summary>
        /// Copies the node's image key into its selected image key, so a selected node keeps its
        /// own icon instead of the tree's SelectedImageIndex 0.
        /// </summary>
        private void tv_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            e.Node.SelectedImageKey = e.Node.ImageKey;
        }

        /// <summary>
        /// A right-click selects the node under the cursor before the menu opens, so the menu
        /// handlers can read SelectedNode. Over empty space, GetNodeAt returns null and the
        /// selection is cleared.
        /// </summary>
        private void tv_Sessions_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                tv_Sessions.SelectedNode = tv_Sessions.GetNodeAt(e.X, e.Y);
            }
        }

        /// <summary>
        /// The menu opens only over session roots; manager nodes and empty space get nothing.
        /// </summary>
        private void tv_Sessions_MouseUp(object sender, MouseEventArgs e)
        {
            // Exibe o menu de contexto da sessão.
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                TreeNode node = tv_Sessions.GetNodeAt(point);
                if (node == null || !(node.Tag is Session))
                {
                    return;
                }
                // Converts from tree coordinates to screen coordinates and then to form
                // coordinates, because the menu is shown relative to the form.
                Point coordinates = tv_Sessions.PointToScreen(point);
                Point local = this.PointToClient(coordinates);
                cms_ContextSession.Show(this, local);
            }
        }

        /// <summary>
        /// Clicking a manager node shows its DockContent in the dock panel, which also brings back
        /// a manager that was hidden on close. Root nodes carry a Session, not a DockContent, so
        /// clicking them does nothing.
        /// </summary>
        private void tv_Sessions_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            DockContent content = e.Node.Tag as DockContent;
            if (content != null)
            {
                content.Show(this.dockPanel);
            }
        }

        /// <summary>
        /// Must detach exactly the two handlers that Add attached.
        /// </summary>
        private void UnsubscribeEvents(Session session)
        {
            session.PatientSelected -= this.session_PatientSelected;
            session.Modified -= this.session_Modified;
        }

        private void OnDeleted(Patient patient)
        {
            Deleted.Raise(this, new EventArgs<Patient>(patient));
        }

        private void OnSearchPatientClicked()
        {
            SearchPatientClicked.Raise(this);
        }

        /// <summary>
        /// Created in Load with HideOnClose; shown or hidden whenever the selected navigation page
        /// changes.
        /// </summary>
        private CalendarBox calendarBox;

        private DockPanel dockPanel;

        public enum NavigationPane
        {
            Sessions,
            Meetings,
            Statistics,
            Administration
        }
    }
}
