/*
 * Exercises the Session-menu jobs against the store: inserting a patient through its box, saving
 * the record's fields, searching, opening and closing sessions in the side menu, and deleting a
 * patient. Tests that need forms show them and press their controls. Find looks them up by name
 * anywhere in the control tree. Results are checked after StorePath is opened again, so they come
 * from what was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Model.Search;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Presenter.Interfaces.Searcher;
using Phoenix.Presenter.Search.Criterion;
using Phoenix.Presenter.Sessions;
using Phoenix.View;
using Phoenix.View.Frame;
using Phoenix.View.Helpers.Controls;
using Phoenix.View.Management;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Tests
{
    /// <summary>
    /// The patients' jobs of the Session menu: insert, search, open and close sessions.
    /// </summary>
    public class PatientJobTests : TestStore
    {
        /// <summary>
        /// A searcher view that only records what the searcher reports: whether a zero-result
        /// warning was given and the inscription error message.
        /// </summary>
        private class PatientSearch : IPatientSearcher
        {
            public event EventHandler<EventArgs<Patient>> Searching;

            public object Criterion { get; set; }
            public object SelectedItem { get { return null; } }
            public bool WarnedOnZeroResult { get; private set; }
            public string InscriptionError { get; private set; }

            public void EndGuiWait() { }
            public void StartGuiWait() { }
            public void Fill(IList<Patient> items) { }
            public void WarnOnZeroResult() { WarnedOnZeroResult = true; }
            public void ClearError() { }
            public void InvalidateInscription(string message) { InscriptionError = message; }
            /// <summary>
            /// Always true, so the searcher's own date checks decide validity in the test.
            /// </summary>
            public bool ValidateCriterions() { return true; }
        }

        /// <summary>
        /// Raises Deleted with ItemToDelete straight away, with no code check. The test uses it to
        /// drive PatientDeleterModel directly.
        /// </summary>
        private class Deleter : IDeleter<Patient>
        {
            public event EventHandler<EventArgs<Patient>> Deleted;
            public Patient ItemToDelete { get; set; }
            public void Delete() { Deleted(this, new EventArgs<Patient>(ItemToDelete)); }
        }

        private readonly IPatientRepository patients = RepositoryFactory.Get<IPatientRepository>();

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Controls.Find with true also searches nested children. Single throws if the name
            // matches no control or more than one.
            return (T)form.Controls.Find(name, true).Single();
        }

        private Patient Store(string firstName, string lastName, DateTime dateOfBirth)
        {
            Patient patient = new Patient { FirstName = firstName, LastName = lastName, DateOfBirth = dateOfBirth };
            patients.Create(patient);
            return patient;
        }

        internal static SideMenu ShowSideMenu()
        {
            // With no plug-in managers, a session holds only the built-in ones, which keeps the
            // node count checked below fixed.
            AppContext.SessionPlugins = new IManager[0];
            AppContext.Context.Remove("SideMenu");
            SideMenu sideMenu = new SideMenu(new DockPanel());
            sideMenu.Show();
            return sideMenu;
        }

        [Fact]
        public void InsertBoxRefusesAPatientWithoutNameAndStoresANamedOne()
        {
            using (PatientInsertBox box = new PatientInsertBox())
            {
                box.Show();
                TextBox lastName = Find<TextBox>(box, "tb_LastName");
                Find<Button>(box, "btn_Add").PerformClick();

                // Clicking Add with an empty last name puts the error on that text box and stores
                // nothing.
                Assert.Equal("Please enter a value!", GetError(box, lastName));
                Assert.Empty(patients.GetAllRows());
                Assert.True(box.Visible);

                lastName.Text = "doe";
                Find<TextBox>(box, "tb_FirstName").Text = "Jane";
                // Validating the children pushes the typed names into the bound patient before the
                // next click.
                box.ValidateChildren();
                // The user clicks Female: Male, which the binding reads, never takes the focus.
                Find<RadioButton>(box, "rb_Female").Checked = true;
                Find<Button>(box, "btn_Add").PerformClick();
            }

            DataStore.Open(StorePath);
            Patient stored = Assert.Single(patients.GetAllRows());
            Assert.Equal("Jane", stored.FirstName);
            // Typed as "doe", the last name is stored upper-cased.
            Assert.Equal("DOE", stored.LastName);
            Assert.False(stored.IsMale);
            Assert.Equal(DateTime.Today, stored.InscriptionDate);
        }

        private static string GetError(Form box, Control control)
        {
            return Field<ErrorProvider>(box, "ep_Error").GetError(control);
        }

        [Fact]
        public void TheRecordSavesTheFieldBeingTyped()
        {
            Patient john = Store("John", "DOE", new DateTime(1980, 1, 2));
            AppContext.SessionPlugins = new IManager[0];
            Session session = new Session(john);
            using (Form record = (Form)session.Managers.OfType<IPatientManagerPresenter>().Single())
            {
                record.Show();
                // The TitledTextBox wraps an inner TextBox named "textBox". The text is typed into
                // that inner box.
                TextBox postalCode = Find<TitledTextBox>(record, "ttb_PostalCode").Controls.Find("textBox", true).OfType<TextBox>().Single();
                TabControl contact = Find<TabControl>(record, "tc_Contact");
                contact.SelectedTab = contact.TabPages["tp_Address"];
                // The focus stays in the postal code box while the save is clicked. The test
                // expects the typed value to be saved anyway.
                postalCode.Select();
                postalCode.Text = "75001";
                Find<ToolStrip>(record, "ts_Tools").Items["tsb_Save"].PerformClick();
            }
            session.Close();

            DataStore.Open(StorePath);
            Assert.Equal("75001", patients.GetAllRows().Single().Address.PostalCode);
        }

        [Fact]
        public void SearcherMatchesEachCriterionAndChecksTheDates()
        {
            Store("John", "DOE", new DateTime(1980, 1, 2));
            Store("Jane", "DOE", new DateTime(1982, 3, 4));
            Store("Ann", "SMITH", new DateTime(1980, 1, 2));
            PatientSearch view = new PatientSearch();
            SessionPatientSearcher searcher = new SessionPatientSearcher(view);

            // "do" matches DOE for both Jane and John, regardless of case and on a partial value.
            // Jane comes first in the result.
            Assert.Equal(new[] { "Jane", "John" }, searcher.ProcessSearch(new Patient { LastName = "do" }).Select(p => p.FirstName));
            Assert.Equal("John", searcher.ProcessSearch(new Patient { LastName = "DOE", FirstName = "jo" }).Single().FirstName);
            // Both patients born on that date are found, John before Ann.
            Assert.Equal(new[] { "John", "Ann" }, searcher.ProcessSearch(new Patient { DateOfBirth = new DateTime(1980, 1, 2) }).Select(p => p.FirstName));
            Assert.False(view.WarnedOnZeroResult);
            // A name that matches nobody returns an empty list and is the first search to set the
            // warning.
            Assert.Empty(searcher.ProcessSearch(new Patient { LastName = "Brown" }));
            Assert.True(view.WarnedOnZeroResult);

            // An inscription date one day before the birth date fails validation and sets the
            // inscription error.
            view.Criterion = new Patient { DateOfBirth = DateTime.Today, InscriptionDate = DateTime.Today.AddDays(-1) };
            Assert.False(searcher.ValidateData());
            Assert.NotNull(view.InscriptionError);
        }

        [Fact]
        public void ACriterionInErrorKeepsItsRowInTheSearchBox()
        {
            using (Form form = new Form())
            {
                TextCriterion lastName = new TextCriterion { IsActivated = true };
                form.Controls.Add(lastName);
                form.Show();

                lastName.SetError("Please enter a value!");

                TableLayoutPanel table = lastName.Controls.OfType<TableLayoutPanel>().Single();
                // After the error is set, every control of the criterion's table must still sit in
                // row 0, and the table must be at least as tall as the criterion's client area.
                Assert.All(table.Controls.Cast<Control>(), control => Assert.Equal(0, table.GetPositionFromControl(control).Row));
                Assert.True(table.Height >= lastName.ClientSize.Height);
            }
        }

        [Fact]
        public void ASessionOpensOncePerPatientWithANodeForEachOfItsManagers()
        {
            Patient john = Store("John", "DOE", new DateTime(1980, 1, 2));
            using (SideMenu sideMenu = ShowSideMenu())
            {
                Assert.True(sideMenu.Add(new Session(john)));

                TreeNode root = Find<TreeView>(sideMenu, "tv_Sessions").Nodes.Cast<TreeNode>().Single();
                Assert.Equal("John DOE", root.Text);
                Session session = (Session)root.Tag;
                // Seven child nodes, one per manager, each tagged with that manager in the
                // session's order.
                Assert.Equal(7, root.Nodes.Count);
                Assert.Equal(session.Managers, root.Nodes.Cast<TreeNode>().Select(node => node.Tag));
                Assert.True(sideMenu.Contains(john));
                // A second session for the same patient is refused with ArgumentException, and the
                // count stays at 1.
                Assert.Throws<ArgumentException>(() => sideMenu.SessionsCollection.Add(new Session(john)));
                Assert.Equal(1, sideMenu.SessionsCollection.Count);
                session.Close();
            }
        }

        [Fact]
        public void TheCheckedSessionsCloseAndLeaveTheSideMenu()
        {
            Patient john = Store("John", "DOE", new DateTime(1980, 1, 2));
            Patient jane = Store("Jane", "DOE", new DateTime(1982, 3, 4));
            using (SideMenu sideMenu = ShowSideMenu())
            {
                sideMenu.Add(new Session(john));
                sideMenu.Add(new Session(jane));
                ISessionDisposer disposer = GuiManager.Get<ISessionDisposer>();
                disposer.SetOpenedSessions(sideMenu.SessionsCollection);
                Form box = (Form)disposer;
                box.Show();
                // Checks the first listed session, which the asserts below show to be John's.
                Find<CheckedListBox>(box, "clb_Sessions").SetItemChecked(0, true);

                Find<Button>(box, "btn_Close").PerformClick();
                // The side menu is refreshed after the dispose box closes the checked session, so
                // the tree shows only Jane.
                sideMenu.RefreshSessions();

                Assert.False(sideMenu.Contains(john));
                Assert.True(sideMenu.Contains(jane));
                Assert.Equal("Jane DOE", Find<TreeView>(sideMenu, "tv_Sessions").Nodes.Cast<TreeNode>().Single().Text);
                sideMenu.SessionsCollection.CloseAll();
            }
        }
    
        [Fact]
        public void APatientWhoseSessionWasClosedIsDeletedForGood()
        {
            Patient john = Store("John", "DOE", new DateTime(1980, 1, 2));
            using (SideMenu sideMenu = ShowSideMenu())
            {
                Session session = new Session(john);
                sideMenu.Add(session);
                // Removing the session from the side menu closes it. Only then is the patient
                // deleted.
                sideMenu.Remove(session);
                Assert.True(session.IsClosed);

                Deleter deleter = new Deleter { ItemToDelete = john };
                new PatientDeleterModel(deleter);
                deleter.Delete();
            }

            DataStore.Open(StorePath);
            Assert.Empty(patients.GetAllRows());
        }

        [Fact]
        public void TheDeleterGivenItsPatientTwiceDeletesItOnceTheCodeIsTyped()
        {
            Patient john = Store("John", "DOE", new DateTime(1980, 1, 2));
            int deleted = 0;
            using (PatientDeleter deleter = new PatientDeleter())
            {
                deleter.Deleted += (sender, e) => deleted++;
                deleter.ItemToDelete = john;
                // The same patient is set twice. The single deletion counted below shows that no
                // second handler was added.
                deleter.ItemToDelete = john;
                deleter.Show();
                // Copies the shown code into the input, so the check succeeds and Deleted is
                // raised.
                Find<TextBox>(deleter, "tb_CaptchaInput").Text = Find<Label>(deleter, "lbl_CaptchaOutput").Text;
                Find<Button>(deleter, "btn_OK").PerformClick();
            }

            // One Deleted event, and the store is left empty.
            Assert.Equal(1, deleted);
            Assert.Empty(patients.GetAllRows());
        }
    }
}
