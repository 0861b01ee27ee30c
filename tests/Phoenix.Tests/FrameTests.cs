/*
 * Drives the real WinForms windows of the main frame. Their private controls are taken by name
 * through Field, and Raise calls them with the names of protected On methods. The tests check
 * three things. Docked frames closed from their tab can be shown again. A meeting added on a
 * calendar selection has the right length. A saved shortcut reaches its menu item. The shortcut
 * test puts the saved configuration back in a finally block.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Sessions;
using Phoenix.View.Configuration;
using Phoenix.View.Frame;
using Phoenix.View.Input;
using Phoenix.View.Management;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using Calendar = System.Windows.Forms.Calendar.Calendar;

namespace Phoenix.Tests
{
    /// <summary>
    /// The main window's frames: the agenda, the log frame and a session's managers shown again
    /// after their tab is closed, the agenda's context menu, and the configured shortcuts.
    /// </summary>
    public class FrameTests : TestStore
    {
        /// <summary>
        /// Closes a docked window as the user does, with the close button of its tab strip.
        /// </summary>
        private static void CloseByItsTab(DockContent content)
        {
            // The tab strip is found by type name three parents above the content. The click lands
            // half a strip height in from the right edge, at mid height; a strip 400 wide and 20
            // high is clicked at (390, 10).
            Control strip = content.Parent.Parent.Parent.Controls.Cast<Control>().Single(control => control.GetType().Name == "DockStrip");
            Raise(strip, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, strip.Width - strip.Height / 2, strip.Height / 2, 0));
        }

        [Fact]
        public void TheCalendarAndTheLogFrameShowAgainAfterTheirTabIsClosed()
        {
            using (SideMenu sideMenu = PatientJobTests.ShowSideMenu())
            {
                Ascend.Windows.Forms.NavigationPane pane = Field<Ascend.Windows.Forms.NavigationPane>(sideMenu, "nav_SideMenu");
                // Selecting the meetings page puts the agenda in view before its tab is closed.
                pane.SelectNavigationPage(Field<Ascend.Windows.Forms.NavigationPanePage>(sideMenu, "nMeetings"));
                CalendarBox calendar = Field<CalendarBox>(sideMenu, "calendarBox");
                CloseByItsTab(calendar);

                // Going to the sessions page and back is how the user asks for the agenda again.
                // The same box must come back, neither disposed nor hidden.
                pane.SelectNavigationPage(Field<Ascend.Windows.Forms.NavigationPanePage>(sideMenu, "nSessions"));
                pane.SelectNavigationPage(Field<Ascend.Windows.Forms.NavigationPanePage>(sideMenu, "nMeetings"));
                Assert.False(calendar.IsDisposed);
                Assert.False(calendar.IsHidden);
            }

            using (PhoenixMain main = new PhoenixMain())
            {
                ListViewLogFrame logs = Field<ListViewLogFrame>(main, "listViewLogs");
                // Shown in the main window's dock panel so it has a tab strip to close.
                logs.Show(Field<DockPanel>(main, "dockPanel"));
                CloseByItsTab(logs);

                Field<ToolStripMenuItem>(main, "tsmi_LogFrame").PerformClick();
                Assert.False(logs.IsDisposed);
                Assert.False(logs.IsHidden);
            }
        }

        [Fact]
        public void ASessionsManagerShowsAgainFromItsNodeAfterItsTabIsClosed()
        {
            Patient john = new Patient { FirstName = "John", LastName = "DOE", DateOfBirth = new DateTime(1980, 1, 2) };
            RepositoryFactory.Get<IPatientRepository>().Create(john);
            using (SideMenu sideMenu = PatientJobTests.ShowSideMenu())
            {
                Session session = new Session(john);
                sideMenu.Add(session);
                TreeView sessions = Field<TreeView>(sideMenu, "tv_Sessions");
                // The manager node is the child of the session's root node whose Tag is a
                // FamilyManagerBox.
                TreeNode node = sessions.Nodes[0].Nodes.Cast<TreeNode>().Single(child => child.Tag is FamilyManagerBox);
                TreeNodeMouseClickEventArgs click = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0);
                FamilyManagerBox family = (FamilyManagerBox)node.Tag;
                // The first click shows the manager, so it is docked before its tab is closed.
                Raise(sessions, "OnNodeMouseClick", click);
                CloseByItsTab(family);

                // The same click must bring back the same instance.
                Raise(sessions, "OnNodeMouseClick", click);
                Assert.False(family.IsDisposed);
                Assert.False(family.IsHidden);
                // Closing the session is what finally disposes the manager.
                session.Close();
                Assert.True(family.IsDisposed);
            }
        }

        [Fact]
        public void AMeetingAddedOnASelectionEndsAtTheEndOfItsLastRow()
        {
            using (CalendarBox box = new CalendarBox())
            {
                box.Show();
                Calendar calendar = Field<Calendar>(box, "c_Calendar");
                // A right click at the calendar's centre selects an element, and its start becomes
                // the expected meeting start.
                Raise(calendar, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, calendar.Width / 2, calendar.Height / 2, 0));
                DateTime start = calendar.SelectedElementStart.Date;

                // The timer ticks on the UI thread every 100 ms. It sends OK to the first
                // PersonalMeetingInput and marks it in Tag, so later ticks cancel that input along
                // with any other open form.
                using (Timer ok = new Timer { Interval = 100 })
                {
                    // OK on the meeting input, then any message it shows and the input itself are cancelled.
                    ok.Tick += (sender, e) =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form != box).ToList())
                        {
                            if (form is PersonalMeetingInput && ok.Tag == null)
                            {
                                ok.Tag = form;
                                // BeginInvoke posts the click, so the tick handler returns before
                                // the OK handling runs.
                                form.BeginInvoke(new Action(form.Controls.Find("btn_OK", true).OfType<Button>().Single().PerformClick));
                            }
                            else
                            {
                                form.DialogResult = DialogResult.Cancel;
                            }
                        }
                    };
                    // Started before the menu click, so it is already running while the input that
                    // click opens is up.
                    ok.Start();
                    Field<ToolStripMenuItem>(box, "tsmi_ContextAddPersonalMeeting").PerformClick();
                }

                Meeting meeting = Assert.Single(RepositoryFactory.Get<IMeetingRepository>().GetAllRows());
                Assert.Equal(start, meeting.StartDate);
                // One selected row gives 30 minutes: the meeting ends at the start plus 30
                // minutes.
                Assert.Equal(start.AddMinutes(30), meeting.EndDate);
            }
        }

        [Fact]
        public void TheConfiguredDeletePatientShortcutReachesItsMenu()
        {
            ShortcutConfiguration shortcuts = new ShortcutConfiguration();
            shortcuts.Load();
            Keys deletePatient = shortcuts.Session_DeletePatient;
            try
            {
                shortcuts.Session_DeletePatient = Keys.Control | Keys.F9;
                shortcuts.CommitChanges();
                using (PhoenixMain main = new PhoenixMain())
                {
                    // RefreshShortcuts is non-public, so reflection calls it on the new window
                    // after the commit.
                    typeof(PhoenixMain).GetMethod("RefreshShortcuts", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                    Assert.Equal(Keys.Control | Keys.F9, Field<ToolStripMenuItem>(main, "tsmi_DeletePatient").ShortcutKeys);
                }
            }
            finally
            {
                // Put back and committed even when an assert fails.
                shortcuts.Session_DeletePatient = deletePatient;
                shortcuts.CommitChanges();
            }
        }
    }
}
