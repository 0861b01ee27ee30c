/*
 * Tests the drug, relation type and login models by driving them through small fake forms that
 * implement the presenter interfaces. Each test builds a fake and passes it to a model's
 * constructor. It then raises the fake's events as a user action would, and reads back the errors,
 * lists or flags the model set on the fake. Repositories come from RepositoryFactory over the
 * fresh store that TestStore opens for each test. Some tests call DataStore.Open on the same path
 * again, so that their assertions read back what was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Core.Management;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Input;
using Xunit;
using AppContext = Phoenix.Presenter.AppContext;
using EventArgsOfUser = Phoenix.Helpers.Misc.EventArgs<Phoenix.Model.Bll.Domain.User>;

namespace Phoenix.Tests
{
    public class ModelTests : TestStore
    {
        /// <summary>
        /// The drug form, as DrugModel sees it: it records the errors set on it.
        /// </summary>
        private class DrugForm : IDrugInputPresenter
        {
            /// <summary>
            /// The fakes raise these events with no null check, so Insert, Delete or Refresh throws
            /// a NullReferenceException unless the model has subscribed. Updated is never raised
            /// here.
            /// </summary>
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Refreshed;
            public event EventHandler Updated;

            /// <summary>
            /// Each entry is the failure name and the message joined by ": ", so one assertion
            /// checks both, for example "NoName: The drug doesn't have a name".
            /// </summary>
            public readonly List<string> Errors = new List<string>();

            public Drug ItemToManage { get; set; }
            public List<DrugType> Types { get; set; }
            public Usage Usage { get; set; }

            /// <summary>
            /// The first test expects the errors from its first ValidateData call to be gone after
            /// the second call, and only this method empties the list.
            /// </summary>
            public void ClearError()
            {
                Errors.Clear();
            }

            public void SetError(DrugFailedOn fail, string message)
            {
                Errors.Add(fail + ": " + message);
            }

            public void Insert() { Inserted(this, EventArgs.Empty); }
            public void Delete() { Deleted(this, EventArgs.Empty); }
            public void Refresh() { Refreshed(this, EventArgs.Empty); }
        }

        private class RelationTypeForm : IRelationTypeInputPresenter
        {
            public event EventHandler Deleted;
            public event EventHandler Inserted;
            public event EventHandler Updated;

            /// <summary>
            /// Unlike the drug form, only the kind of failure is kept and the message is dropped.
            /// </summary>
            public readonly List<RelationTypeFailedOn> Errors = new List<RelationTypeFailedOn>();

            public RelationType ItemToManage { get; set; }
            public Usage Usage { get; set; }

            public void ClearError()
            {
                Errors.Clear();
            }

            public void SetError(RelationTypeFailedOn failure, string message)
            {
                Errors.Add(failure);
            }

            public void Insert() { Inserted(this, EventArgs.Empty); }
            public void Delete() { Deleted(this, EventArgs.Empty); }
        }

        /// <summary>
        /// The model answers UsersLoading by filling Users, and answers UserConnecting by setting
        /// Succeeded.
        /// </summary>
        private class LoginForm : ILoginPresenter
        {
            public event EventHandler<EventArgsOfUser> UserConnecting;
            public event EventHandler UsersLoading;

            public string Password { get; set; }
            public bool Succeeded { get; set; }
            public List<User> Users { get; set; }

            public void LoadUsers() { UsersLoading(this, EventArgs.Empty); }
            public void Connect(User user) { UserConnecting(this, new EventArgsOfUser(user)); }
        }

        [Fact]
        public void DrugModelNamesWhatTheDrugLacks()
        {
            // A drug with no title and no type fails on both counts, and the name error comes
            // before the type error.
            DrugForm form = new DrugForm { ItemToManage = new Drug() };
            DrugModel model = new DrugModel(form);

            Assert.False(model.ValidateData());
            Assert.Equal(new[] { "NoName: The drug doesn't have a name", "NoType: The drug doesn't have any type" }, form.Errors);

            DrugType syrup = new DrugType { Title = "Syrup" };
            RepositoryFactory.Get<IDrugTypeRepository>().Create(syrup);
            form.ItemToManage = new Drug { Title = "Cough syrup", Type = syrup };
            Assert.True(model.ValidateData());
            Assert.Empty(form.Errors);
        }

        [Fact]
        public void DrugModelStoresDrugsAndListsTheTypes()
        {
            RepositoryFactory.Get<IDrugTypeRepository>().Create(new DrugType { Title = "Tablet" });
            RepositoryFactory.Get<IDrugTypeRepository>().Create(new DrugType { Title = "Syrup" });
            DrugForm form = new DrugForm();
            // The model is not kept in a variable: it reacts through the handlers it attached to
            // the form's events.
            new DrugModel(form);

            form.Refresh();
            // "Tablet" was created first but is listed second, so Types comes back ordered by
            // title and Types[1] is Tablet.
            Assert.Equal(new[] { "Syrup", "Tablet" }, form.Types.Select(type => type.Title));

            form.ItemToManage = new Drug { Title = "Aspirin", Type = form.Types[1] };
            form.Insert();
            // Reopening the store makes the next lookup read the saved drug and its type rather
            // than the objects built above.
            DataStore.Open(StorePath);
            Assert.Equal("Tablet", RepositoryFactory.Get<IDrugRepository>().GetAllRows().Single().Type.Title);
        }

        [Fact]
        public void DrugTypesInUseAreNotDeleted()
        {
            DrugType syrup = new DrugType { Title = "Syrup" };
            RepositoryFactory.Get<IDrugTypeRepository>().Create(syrup);
            Drug drug = new Drug { Title = "Cough syrup", Type = syrup };
            RepositoryFactory.Get<IDrugRepository>().Create(drug);
            DrugForm form = new DrugForm { ItemToManage = drug };
            new DrugModel(form);
            // The drug is referenced through a prescription saved with a patient, which is what
            // makes the model refuse the delete.
            Prescription prescription = new Prescription { CreationDate = DateTime.Today };
            prescription.Drugs.Add(drug);
            Patient patient = new Patient { FirstName = "Ann", LastName = "Smith" };
            patient.Add(prescription);
            RepositoryFactory.Get<IPatientRepository>().Create(patient);

            form.Delete();

            Assert.Equal(new[] { "Referenced: Impossible to delete this item, it is referenced somewhere else." }, form.Errors);
            // After the refused delete, the drug is still stored.
            Assert.Single(RepositoryFactory.Get<IDrugRepository>().GetAllRows());
        }

        [Fact]
        public void RelationTypeModelNotifiesWritesAndRefusesToDeleteATypeInUse()
        {
            RelationTypeForm form = new RelationTypeForm { ItemToManage = new RelationType { Title = "Father" } };
            // Father and Child point at each other as upside-down types. Inserting Father stores
            // the pair.
            form.ItemToManage.UpsideDown = new RelationType { Title = "Child", UpsideDown = form.ItemToManage };
            new RelationTypeModel(form);
            int notifications = 0;
            EventHandler count = (sender, e) => notifications++;
            // DataChanged is static, so the handler is removed in finally and does not count
            // notifications from other tests.
            AppContext.DataChanged += count;
            try
            {
                form.Insert();
                // A successful insert raises exactly one notification.
                Assert.Equal(1, notifications);

                Patient ann = new Patient { FirstName = "Ann" };
                Patient bob = new Patient { FirstName = "Bob" };
                RepositoryFactory.Get<IPatientRepository>().Create(bob);
                ann.Add(new Relation { Member = bob, Type = form.ItemToManage });
                RepositoryFactory.Get<IPatientRepository>().Create(ann);
                form.Delete();
                // The relation between Ann and Bob uses the type being managed, so the delete is
                // refused with Referenced and nothing is notified.
                Assert.Equal(RelationTypeFailedOn.Referenced, Assert.Single(form.Errors));
                Assert.Equal(1, notifications);

                ann.Remove(ann.FamilyMembers.Single());
                // Both patients are updated so that neither side still holds a link using the
                // type.
                RepositoryFactory.Get<IPatientRepository>().Update(new List<Patient> { ann, bob });
                form.Delete();
                // Now the delete goes through and raises the second notification. The empty
                // repository shows that Child went along with Father.
                Assert.Equal(2, notifications);
                Assert.Empty(RepositoryFactory.Get<IRelationTypeRepository>().GetAllRows());
            }
            finally
            {
                AppContext.DataChanged -= count;
            }
        }

        [Fact]
        public void LoginSucceedsOnlyWithTheUsersPassword()
        {
            User user = new User { FirstName = "Ann", LastName = "Smith" };
            // Only the encrypted form of "s3cret" is stored. The reopen that follows makes the
            // model work on the user as read back from the store.
            user.Encrypt("s3cret");
            RepositoryFactory.Get<IUserRepository>().Create(user);
            DataStore.Open(StorePath);
            LoginForm form = new LoginForm();
            new LoginModel(form);

            form.LoadUsers();
            User stored = form.Users.Single();
            form.Password = "wrong";
            form.Connect(stored);
            // A wrong password leaves Succeeded false. The same stored user with the right
            // password then succeeds.
            Assert.False(form.Succeeded);
            form.Password = "s3cret";
            form.Connect(stored);
            Assert.True(form.Succeeded);
        }
    }
}
