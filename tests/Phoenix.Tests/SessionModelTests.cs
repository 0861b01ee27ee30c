/*
 * Tests the family, pathologic-event and patient-deleter models through fake presenters that raise
 * the events these models listen to. The constructor stores a Father/Child relation type pair and
 * two patients, Ann and Bob, so each test starts from the same data in its own fresh store. Tests
 * then act through a fake's methods. Most reopen the store and search the patient repository to
 * check both sides of a family link, or to check that the link has gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Core.Management;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Xunit;

namespace Phoenix.Tests
{
    /// <summary>
    /// The models behind a patient's session: family links, pathologies, deleting the patient.
    /// </summary>
    public class SessionModelTests : TestStore
    {
        /// <summary>
        /// Description and IconValue are fixed, and RefreshGui and ShutDown do nothing. SetError
        /// records only the kind of failure, so tests compare kinds.
        /// </summary>
        private class FamilyBox : IFamilyManagerPresenter
        {
            public event EventHandler<EventArgs<Patient>> PatientLoading;
            public event EventHandler Refreshed;
            public event EventHandler<EventArgs<Relation>> RelationDeleted;
            public event EventHandler<EventArgs<Relation>> RelationInserted;
            public event EventHandler<EventArgs<Relation>> RelationUpdated;

            public readonly List<FamilyFailedOn> Errors = new List<FamilyFailedOn>();

            public string Description { get { return "Family"; } }
            public IconValue IconValue { get { return IconValue.Family; } }
            public Patient Patient { get; set; }
            public List<RelationType> RelationTypes { get; set; }
            public void RefreshData() { Refreshed(this, EventArgs.Empty); }
            public void RefreshGui() { }
            public void ShutDown() { }
            public void SetError(FamilyFailedOn failure, string errorMessage) { Errors.Add(failure); }

            public void Insert(Relation relation) { RelationInserted(this, new EventArgs<Relation>(relation)); }
            public void Update(Relation relation) { RelationUpdated(this, new EventArgs<Relation>(relation)); }
            public void Delete(Relation relation) { RelationDeleted(this, new EventArgs<Relation>(relation)); }
        }

        /// <summary>
        /// Errors keeps the failure kinds in the order the model reports them, which the date test
        /// checks.
        /// </summary>
        private class PathologicEventBox : IPathologicEventCreatorPresenter
        {
            public event EventHandler Refreshed;
            public event EventHandler<EventArgs<PathologyType>> TypeSelected;

            public readonly List<PathologicEventFailedOn> Errors = new List<PathologicEventFailedOn>();

            public IEnumerable<Pathology> Pathologies { get; set; }
            public IEnumerable<PathologyType> PathologyTypes { get; set; }
            public void ClearErrors() { Errors.Clear(); }
            public void SetError(PathologicEventFailedOn failure, string message) { Errors.Add(failure); }

            public void Refresh() { Refreshed(this, EventArgs.Empty); }
            public void Select(PathologyType type) { TypeSelected(this, new EventArgs<PathologyType>(type)); }
        }

        /// <summary>
        /// Delete sends ItemToDelete in the event arguments, so the model learns which patient to
        /// remove from the event alone.
        /// </summary>
        private class Deleter : IDeleter<Patient>
        {
            public event EventHandler<EventArgs<Patient>> Deleted;
            public Patient ItemToDelete { get; set; }
            public void Delete() { Deleted(this, new EventArgs<Patient>(ItemToDelete)); }
        }

        private readonly IPatientRepository patients = RepositoryFactory.Get<IPatientRepository>();
        private readonly Patient ann = new Patient { FirstName = "Ann", LastName = "Smith" };
        private readonly Patient bob = new Patient { FirstName = "Bob", LastName = "Smith" };
        private readonly RelationType father = new RelationType { Title = "Father" };

        public SessionModelTests()
        {
            // Each type names the other as its upside-down, so storing Father also stores Child,
            // and both show up in RelationTypes.
            father.UpsideDown = new RelationType { Title = "Child", UpsideDown = father };
            RepositoryFactory.Get<IRelationTypeRepository>().Create(father);
            patients.Create(ann);
            patients.Create(bob);
        }

        [Fact]
        public void FamilyModelLinksBothMembersAndRefusesALinkToOneself()
        {
            FamilyBox box = new FamilyBox { Patient = ann };
            FamilyModel model = new FamilyModel(box);
            box.RefreshData();
            // The titles are sorted before comparing, so this only checks which types are offered,
            // not their order.
            Assert.Equal(new[] { "Child", "Father" }, box.RelationTypes.Select(type => type.Title).OrderBy(title => title));

            // Ann links Bob as Father. Bob's stored side gets the upside-down type Child and
            // points back at Ann.
            box.Insert(new Relation { Member = bob, Type = father });
            DataStore.Open(StorePath);
            Patient storedBob = patients.Search(new Patient { FirstName = "Bob" }).Single();
            Assert.Equal("Child", storedBob.FamilyMembers.Single().Type.Title);
            Assert.Equal("Ann", storedBob.FamilyMembers.Single().Member.FirstName);

            // A link changed then removed is gone from both members, and no longer holds its type.
            Relation link = patients.Search(new Patient { FirstName = "Ann" }).Single().FamilyMembers.Single();
            // The link is Ann's side. Its upside-down is Bob's side, whose Member is Ann, so the
            // box is set to Ann's session.
            box.Patient = link.UpsideDown.Member;
            box.Update(link);
            box.Delete(link);
            DataStore.Open(StorePath);
            // After the update and delete, no patient keeps a family link, and the relation type
            // is no longer referenced.
            Assert.All(patients.GetAllRows(), patient => Assert.Empty(patient.FamilyMembers));
            Assert.False(RepositoryFactory.Get<IRelationTypeRepository>().IsReferenced(RepositoryFactory.Get<IRelationTypeRepository>().GetAllRows().First()));

            // Both ends of this relation are Ann. RecursiveRelation is the only error recorded,
            // even though no type is set.
            Relation toOneself = new Relation { Member = ann, UpsideDown = new Relation { Member = ann } };
            Assert.False(model.ValidateData(toOneself));
            Assert.Equal(FamilyFailedOn.RecursiveRelation, Assert.Single(box.Errors));
        }

        [Fact]
        public void PathologicEventModelOffersThePathologiesOfATypeAndChecksTheDates()
        {
            PathologyType infection = new PathologyType { Title = "Infection" };
            RepositoryFactory.Get<IPathologyTypeRepository>().Create(infection);
            RepositoryFactory.Get<IPathologyRepository>().Create(new Pathology { Title = "Flu", Type = infection });
            // Injury is never created on its own, yet two types are offered after the refresh:
            // Infection and Injury.
            RepositoryFactory.Get<IPathologyRepository>().Create(new Pathology { Title = "Fracture", Type = new PathologyType { Title = "Injury" } });
            PathologicEventBox box = new PathologicEventBox();
            PathologicEventCreatorModel model = new PathologicEventCreatorModel(box);

            box.Refresh();
            // Selecting Infection narrows Pathologies to the ones of that type, leaving only Flu.
            box.Select(infection);
            Assert.Equal(2, box.PathologyTypes.Count());
            Pathology flu = Assert.Single(box.Pathologies);
            Assert.Equal("Flu", flu.Title);

            // A week-long event with a pathology, ending today, passes.
            Assert.True(model.ValidateData(new PathologicEvent { Pathology = flu, StartDate = DateTime.Today.AddDays(-7), EndDate = DateTime.Today }));
            Assert.False(model.ValidateData(new PathologicEvent { StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(-1) }));
            // The event ends a day before it starts and has no pathology, so both failures are
            // reported, with the date failure first.
            Assert.Equal(new[] { PathologicEventFailedOn.EndDateBeforeStartDate, PathologicEventFailedOn.WithoutPathology }, box.Errors.ToArray());
        }

        [Fact]
        public void DeletingAPatientRemovesItAndItsLinksToTheFamily()
        {
            ann.Add(new Relation { Member = bob, Type = father });
            // Ann is updated after the link is added so the relation is stored before the deleter
            // runs.
            patients.Update(ann);
            Deleter deleter = new Deleter { ItemToDelete = ann };
            new PatientDeleterModel(deleter);

            deleter.Delete();

            DataStore.Open(StorePath);
            // Only Bob remains after the reopen, and his side of the link to Ann is gone with her.
            Patient storedBob = patients.GetAllRows().Single();
            Assert.Equal("Bob", storedBob.FirstName);
            Assert.Empty(storedBob.FamilyMembers);
        }
    }
}
