using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Presenter.Management;
using Phoenix.Presenter.Management.Controls;
using Phoenix.View.Configuration;
using Xunit;
using SearchBoxView = Phoenix.Presenter.Search.SearchBox.SearchBoxView;

namespace Phoenix.Tests
{
    /// <summary>
    /// The data administration inputs (doctors, doctor types, pathologies), the macro, keyword and
    /// medical card type boxes, and the configuration box's settings.
    /// </summary>
    public class AdministrationTests : TestStore
    {
        private class DoctorForm : IDoctorInputPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Refreshed;
            public event EventHandler Updated;

            /// <summary>
            /// The doctor test applies Distinct to this list, so there only the first report of
            /// each failure counts, in the order it was first reported.
            /// </summary>
            public readonly List<DoctorFailOn> Errors = new List<DoctorFailOn>();

            public Doctor ItemToManage { get; set; }
            public List<DoctorType> Specialisations { get; set; }
            public Usage Usage { get; set; }
            public void ClearError() { Errors.Clear(); }
            public void Close() { }
            public void SetError(DoctorFailOn failed, string message) { Errors.Add(failed); }

            public void Insert() { Inserted(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Unlike the doctor stub, this one records Close, so a test can tell whether the model
        /// closed the input. The doctor type test expects that to happen only after a successful
        /// store.
        /// </summary>
        private class DoctorTypeForm : IDoctorTypeInputPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Updated;

            public readonly List<DoctorTypeFailOn> Errors = new List<DoctorTypeFailOn>();
            public bool Closed;

            public DoctorType ItemToManage { get; set; }
            public Usage Usage { get; set; }
            public void ClearError() { Errors.Clear(); }
            public void Close() { Closed = true; }
            public void SetError(DoctorTypeFailOn fail, string message) { Errors.Add(fail); }

            public void Insert() { Inserted(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Exposes Delete only, raising Deleted so the model's delete handling runs on
        /// ItemToManage.
        /// </summary>
        private class PathologyForm : IPathologyInputPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Refreshed;
            public event EventHandler Updated;

            public readonly List<PathologyFailedOn> Errors = new List<PathologyFailedOn>();

            public Pathology ItemToManage { get; set; }
            public IList<PathologyType> Types { get; set; }
            public Usage Usage { get; set; }
            public void ClearError() { Errors.Clear(); }
            public void SetError(PathologyFailedOn fail, string message) { Errors.Add(fail); }

            public void Delete() { Deleted(this, EventArgs.Empty); }
        }

        /// <summary>
        /// The keyword, macro and card type stubs report through Invalidate rather than SetError.
        /// They also carry the list the box would show. The tests never set that list, so after an
        /// insert only the model can have filled it.
        /// </summary>
        private class KeywordBox : IKeywordInputPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Updated;

            public readonly List<KeywordGroupFailedOn> Errors = new List<KeywordGroupFailedOn>();

            public KeywordGroup ItemToManage { get; set; }
            public List<KeywordGroup> KeywordGroups { get; set; }
            public void ClearError() { Errors.Clear(); }
            public void Invalidate(KeywordGroupFailedOn failure, string errorMessage) { Errors.Add(failure); }

            public void Insert() { Inserted(this, EventArgs.Empty); }
        }

        private class MacroBox : IMacroInputPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Updated;

            public readonly List<MacroFailedOn> Errors = new List<MacroFailedOn>();

            public Macro ItemToManage { get; set; }
            public List<Macro> Macros { get; set; }
            public void ClearError() { Errors.Clear(); }
            public void Invalidate(MacroFailedOn failure, string errorMessage) { Errors.Add(failure); }

            public void Insert() { Inserted(this, EventArgs.Empty); }
        }

        private class MedicalCardTypeBox : IMedicalCardTypeManagerPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Refreshed;
            public event EventHandler Updated;

            public readonly List<MedicalCardTypeFailedOn> Errors = new List<MedicalCardTypeFailedOn>();

            public MedicalCardType ItemToManage { get; set; }
            public List<MedicalCardType> MedicalCardTypes { get; set; }
            public void ClearError() { Errors.Clear(); }
            public void Invalidate(MedicalCardTypeFailedOn failure, string errorMessage) { Errors.Add(failure); }

            public void Insert() { Inserted(this, EventArgs.Empty); }
        }

        [Fact]
        public void DoctorModelReportsEveryFaultAtOnceAndStoresTheLastNameInCapitals()
        {
            // Each value breaks one check: a numeric first name, a malformed mail and a mobile
            // with no digits. With a numeric city, no last name and no specialisation, six checks
            // fail together.
            Doctor doctor = new Doctor { FirstName = "123", Mail = "not a mail", MobilePro = "call me" };
            doctor.Address.City = "42";
            DoctorForm form = new DoctorForm { ItemToManage = doctor };
            DoctorModel model = new DoctorModel(form);

            // ValidateData is expected to run every check rather than stop at the first. The
            // expected string fixes both the set of failures and their first-report order:
            // specialisation, city, first name, last name, mobile, mail.
            Assert.False(model.ValidateData());
            Assert.Equal(
                "NoSpecialisation, CityIsNum, FirstNameIsNum, LastNameIsEmpty, ProMobileIsNotValid, EmailIsNotValid",
                string.Join(", ", form.Errors.Distinct()));

            // The specialisation goes in through its own repository before the doctor is inserted.
            // The read-back later expects its title to come through the stored doctor.
            DoctorType cardiologist = new DoctorType { Title = "Cardiologist" };
            RepositoryFactory.Get<IDoctorTypeRepository>().Create(cardiologist);
            // The model keeps the form rather than the item, so swapping ItemToManage on the same
            // model is enough to validate a new doctor. LastName is in mixed case so the read-back
            // can check the capitals.
            form.ItemToManage = new Doctor { FirstName = "Greg", LastName = "House", Mail = "greg@example.org", Specialisation = cardiologist };
            Assert.True(model.ValidateData());
            // Raising Inserted is what makes the model store ItemToManage; the test does not call
            // the repository itself.
            form.Insert();

            DataStore.Open(StorePath);
            Doctor stored = RepositoryFactory.Get<IDoctorRepository>().GetAllRows().Single();
            // The last name is expected to come back upper-cased: House is stored as HOUSE.
            Assert.Equal("HOUSE", stored.LastName);
            Assert.Equal("Cardiologist", stored.Specialisation.Title);
        }

        [Fact]
        public void DoctorTypeModelValidatesTheInsertItselfAndClosesTheInputOnlyOnceStored()
        {
            DoctorTypeForm form = new DoctorTypeForm { ItemToManage = new DoctorType { Title = "42" } };
            // No reference is kept; the model stays reachable only through the handlers it
            // attached to the form's events.
            new DoctorTypeModel(form);

            // The test does not call ValidateData here. The model's insert handler is expected to
            // validate by itself, report exactly Title, leave the input open and store nothing.
            form.Insert();
            Assert.Equal(DoctorTypeFailOn.Title, Assert.Single(form.Errors));
            Assert.False(form.Closed);
            Assert.Empty(RepositoryFactory.Get<IDoctorTypeRepository>().GetAllRows());

            // Same form and same model. A valid title now passes, and only then is Close expected.
            form.ItemToManage = new DoctorType { Title = "Neurologist" };
            form.Insert();
            Assert.True(form.Closed);
            Assert.Equal("Neurologist", RepositoryFactory.Get<IDoctorTypeRepository>().GetAllRows().Single().Title);
        }

        [Fact]
        public void PathologyModelRefusesToDeleteAPathologyAPatientHad()
        {
            PathologyType infection = new PathologyType { Title = "Infection" };
            Pathology flu = new Pathology { Title = "Flu", Type = infection };
            RepositoryFactory.Get<IPathologyRepository>().Create(flu);
            Patient patient = new Patient { FirstName = "Ann", LastName = "Smith" };
            // The pathologic event ties the stored patient to flu, which is what makes the
            // pathology referenced.
            patient.Add(new PathologicEvent { Pathology = flu, StartDate = DateTime.Today, EndDate = DateTime.Today });
            RepositoryFactory.Get<IPatientRepository>().Create(patient);
            PathologyForm form = new PathologyForm { ItemToManage = flu };
            new PathologyModel(form);

            // Delete raises Deleted. The model is expected to refuse with Referenced alone and
            // leave the single pathology row in place.
            form.Delete();

            Assert.Equal(PathologyFailedOn.Referenced, Assert.Single(form.Errors));
            Assert.Single(RepositoryFactory.Get<IPathologyRepository>().GetAllRows());
        }

        [Fact]
        public void DoctorControlGivesBackTheSexAndPictureOfTheDoctorItShows()
        {
            // A blank 4 by 4 bitmap is enough for a picture that is not null; ToBytes gives the
            // byte array that Thumbnail holds.
            byte[] picture = new Bitmap(4, 4).ToBytes();
            using (DoctorManagerControl control = new DoctorManagerControl())
            {
                control.Doctor = new Doctor { FirstName = "Paul", LastName = "LEE", Sex = "M", Thumbnail = picture };
                // The getter is expected to give back the sex and a picture after the setter
                // filled the control. Only the picture's presence is checked, not its bytes.
                Doctor doctor = control.Doctor;
                Assert.Equal("M", doctor.Sex);
                Assert.NotNull(doctor.Thumbnail);
            }
        }

        [Fact]
        public void KeywordGroupNeedsATitleAndAKeywordAndIsListedOnceStored()
        {
            KeywordBox box = new KeywordBox { ItemToManage = new KeywordGroup() };
            KeywordModel model = new KeywordModel(box);

            // Without Distinct here, each failure must be reported exactly once, with the title
            // before the keywords.
            Assert.False(model.ValidateData());
            Assert.Equal("NoTitle, NoKeywords", string.Join(", ", box.Errors));

            // Keywords uses a collection initializer, which adds to the group's existing list;
            // this assumes a new KeywordGroup already has one.
            box.ItemToManage = new KeywordGroup { Title = "Heart", Keywords = { "murmur", "arrhythmia" } };
            Assert.True(model.ValidateData());
            box.Insert();

            // KeywordGroups is never set by the test, so after Insert the model is expected to
            // have filled it with the stored group.
            Assert.Equal("Heart", box.KeywordGroups.Single().Title);
            DataStore.Open(StorePath);
            // The keyword order must survive the store: murmur, then arrhythmia.
            Assert.Equal(new[] { "murmur", "arrhythmia" }, RepositoryFactory.Get<IKeywordGroupRepository>().GetAllRows().Single().Keywords);
        }

        [Fact]
        public void MacroNeedsATitleAndATextAndIsListedOnceStored()
        {
            MacroBox box = new MacroBox { ItemToManage = new Macro() };
            MacroModel model = new MacroModel(box);

            Assert.False(model.ValidateData());
            // Here the text failure comes before the title failure, the reverse of the keyword
            // group's order.
            Assert.Equal("EmptyText, EmptyTitle", string.Join(", ", box.Errors));

            // The placeholder text is stored as typed, and the read-back compares the raw string.
            box.ItemToManage = new Macro { Title = "Hello", Text = "Dear $FirstName$," };
            Assert.True(model.ValidateData());
            box.Insert();

            Assert.Equal("Hello", box.Macros.Single().Title);
            DataStore.Open(StorePath);
            Assert.Equal("Dear $FirstName$,", RepositoryFactory.Get<IMacroRepository>().GetAllRows().Single().Text);
        }

        [Fact]
        public void MedicalCardTypeModelStoresOnlyTitledTypes()
        {
            MedicalCardTypeBox box = new MedicalCardTypeBox { ItemToManage = new MedicalCardType() };
            new MedicalCardTypeModel(box);

            // There is no ValidateData call; the insert handler by itself rejects the untitled
            // type with EmptyTitle and stores nothing.
            box.Insert();
            Assert.Equal(MedicalCardTypeFailedOn.EmptyTitle, Assert.Single(box.Errors));
            Assert.Empty(RepositoryFactory.Get<IMedicalCardTypeRepository>().GetAllRows());

            box.ItemToManage = new MedicalCardType { Title = "Consultation" };
            box.Insert();
            // Errors is emptied only by ClearError, so an empty list shows that the model cleared
            // the earlier EmptyTitle during the second insert.
            Assert.Empty(box.Errors);
            Assert.Equal("Consultation", box.MedicalCardTypes.Single().Title);
        }

        [Fact]
        public void SavedShortcutsAreReadBackWithTheOtherSettingsAndCancelRestoresThem()
        {
            // Read before any shortcut change, to check later that saving shortcuts leaves the
            // appearance settings as they were.
            DateTime minDate = new AppearanceConfiguration().MinDate;
            ShortcutConfiguration shortcuts = new ShortcutConfiguration();
            // The values read after Load are the ones the finally block puts back.
            shortcuts.Load();
            Keys quit = shortcuts.File_Quit;
            Keys log = shortcuts.View_Log;
            try
            {
                shortcuts.File_Quit = Keys.Control | Keys.Q;
                shortcuts.View_Log = Keys.F4;
                // Rollback drops the uncommitted changes, so both keys must equal their loaded
                // values again.
                shortcuts.Rollback();
                Assert.Equal(quit, shortcuts.File_Quit);
                Assert.Equal(log, shortcuts.View_Log);

                shortcuts.File_Quit = Keys.Control | Keys.Q;
                shortcuts.View_Log = Keys.F4;
                // Once committed, the new keys must be visible to a second configuration that
                // loads after this one.
                shortcuts.CommitChanges();

                // The main window reads its menus' shortcuts through a new configuration.
                ShortcutConfiguration read = new ShortcutConfiguration();
                read.Load();
                Assert.Equal(Keys.Control | Keys.Q, read.File_Quit);
                Assert.Equal(Keys.F4, read.View_Log);
                // Saving the shortcuts keeps the settings of the other pages.
                Assert.Equal(minDate, new AppearanceConfiguration().MinDate);
            }
            finally
            {
                // Restored and committed even when an assert fails, so the changed shortcuts do
                // not carry over into other tests.
                shortcuts.File_Quit = quit;
                shortcuts.View_Log = log;
                shortcuts.CommitChanges();
            }
        }

        [Fact]
        public void CancelRestoresTheAppearanceTakenWhenTheBoxOpened()
        {
            AppearanceConfiguration appearance = new AppearanceConfiguration();
            DateTime minDate = appearance.MinDate;
            SearchBoxView view = appearance.SearchBoxView;
            try
            {
                appearance.MinDate = new DateTime(1900, 1, 1);
                // Switches to whichever of Tile and Details is not current, so the change is real
                // whatever the saved view is.
                appearance.SearchBoxView = view == SearchBoxView.Tile ? SearchBoxView.Details : SearchBoxView.Tile;
                // Rollback is expected to bring back the values taken when this configuration was
                // created; a fresh instance then reads them.
                appearance.Rollback();

                AppearanceConfiguration read = new AppearanceConfiguration();
                Assert.Equal(minDate, read.MinDate);
                Assert.Equal(view, read.SearchBoxView);
            }
            finally
            {
                // The starting values are assigned back; unlike the shortcut test, no commit call
                // follows.
                appearance.MinDate = minDate;
                appearance.SearchBoxView = view;
            }
        }
    }
}
