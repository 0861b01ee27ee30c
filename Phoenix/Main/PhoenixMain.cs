/*
 * Runs the main window, a docking MDI host with a side menu docked on the left and menu items that
 * open the search box, configuration, about and session-closing dialogs. Opening a session reads a
 * new SearchBoxConfiguration and shows PatientSearchBox with its splitter distance, view and
 * minimum date. The chosen patient is then handed to the side menu as a new Session. The side menu
 * is the shared state: it holds the open sessions that the close-session and quit commands walk
 * through.
 */
using System;
using System.Windows.Forms;
using Phoenix.Main.Configuration;
using Phoenix.Main.Frame;
using Phoenix.Presenter;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.SearchBox;
using Phoenix.Model;
using WeifenLuo.WinFormsUI.Docking;
using Phoenix.Main.Frame.Configuration;

namespace Phoenix.Main
{
    public partial class PhoenixMain : TranslatedForm
    {
        private SideMenu sideMenu = new SideMenu();
        public PhoenixMain()
            : base()
        {
            InitializeComponent();

            // The Debug items have no shortcut keys, so hiding this menu leaves them unreachable
            // from the menu bar.
            this.tsmi_Debug.Visible = false;

            __FakeForm dummyForm = new __FakeForm();
            dummyForm.Show(this.dockPanel);
            __FakeForm dummyForm2 = new __FakeForm();
            dummyForm2.Show(this.dockPanel);

            this.sideMenu.Hidden += this.sideMenu_Hidden;
            // The side menu's search request reuses the Open session handler, so both paths build
            // the search box the same way.
            this.sideMenu.SearchPatientClicked += this.tsmi_OpenSession_Click;

            this.sideMenu.ShowHint = DockState.DockLeft;
            this.sideMenu.Show(this.dockPanel);
        }

        private void NotYetImplemented()
        {
            MessageBoxes.Information("This feature is not yet implemented!");
        }

        private void sideMenu_Hidden(object sender, EventArgs e)
        {
            // Inverts the View menu's check mark each time the side menu reports it was hidden.
            this.tsmi_NavigationMenu.Checked = !this.tsmi_NavigationMenu.Checked;
        }

        private void tsmi_About_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void tsmi_CloseSession_Click(object sender, EventArgs e)
        {
            SessionDisposerBox sessionDisposerBox = new SessionDisposerBox(this.sideMenu.Sessions);
            sessionDisposerBox.ShowDialog();
            // Refreshed after the dialog closes so the side menu reflects whatever the dialog did
            // to its sessions.
            this.sideMenu.RefreshSessions();
        }

        private void tsmi_Configuration_Click(object sender, EventArgs e)
        {
            Phoenix.Main.Frame.ConfigurationBox configurationBox = new ConfigurationBox();
            configurationBox.ShowDialog();
        }

        private void tsmi_NavigationMenu_Click(object sender, EventArgs e)
        {
            // The check mark is flipped first, and its new state then decides whether the side
            // menu is shown or hidden.
            this.tsmi_NavigationMenu.Checked = !this.tsmi_NavigationMenu.Checked;
            if (this.tsmi_NavigationMenu.Checked)
            {
                this.sideMenu.Show();
            }
            else
            {
                this.sideMenu.Hide();
            }
        }

        private void tsmi_OpenSession_Click(object sender, EventArgs e)
        {
            Phoenix.Main.Configuration.SearchBoxConfiguration configuration = new Configuration.SearchBoxConfiguration();

            PatientSearchBox searchBox = new PatientSearchBox(configuration.SplitterDistance, configuration.SearchBoxView, configuration.MinimumDate);
            DialogResult result = searchBox.ShowDialog();

            // if nothing was selected, do nothing
            if (result == System.Windows.Forms.DialogResult.Cancel)
                return;

            // Any dialog result other than Cancel reaches this line, so SelectedPatient is used
            // without further checks.
            this.sideMenu.AddSession(new Session(searchBox.SelectedPatient));
        }

        private void tsmi_SaveAllAndClose_Click(object sender, EventArgs e)
        {
            // Each session held by the side menu is closed before the form itself is closed.
            foreach (Session session in this.sideMenu.Sessions)
            {
                session.Close();
            }
            this.Close();
        }

        private void tsmi__DEBUG_Configuration_Click(object sender, EventArgs e)
        {
            Phoenix.Main.Configuration.SearchBoxConfiguration cfg = new Configuration.SearchBoxConfiguration();

            DebugConfiguration dc = new DebugConfiguration(cfg);
            dc.ShowDialog();
        }

        private void tsmi__DEBUG_SideMenu_Click(object sender, EventArgs e)
        {
            // This side menu is separate from the docked one, is not attached to the dock panel,
            // and has none of its events wired.
            Phoenix.Main.Frame.SideMenu sm = new SideMenu();
            sm.Show();
        }
    }
}
