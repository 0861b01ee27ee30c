/*
 * Checks the repositories and the data store directly, without models. The tests cover links
 * between items after a reload, searching patients by a template, and deleting an item that
 * another item refers to. NewPatient builds patients that differ only in the fields given, with
 * the same inscription date. Each test writes through the repositories that RepositoryFactory
 * returns, and most reopen the store file with DataStore.Open before checking the result.
 */
using System;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Xunit;

namespace Phoenix.Tests
{
    public class StoreTests : TestStore
    {
        private static Patient NewPatient(string firstName, string lastName, DateTime dateOfBirth)
        {
            return new Patient { FirstName = firstName, LastName = lastName, DateOfBirth = dateOfBirth, InscriptionDate = new DateTime(2020, 1, 1) };
        }

        [Fact]
        public void LinksBetweenItemsSurviveASaveAndReload()
        {
            Insurance insurance = new Insurance { Title = "Mutual" };
            RepositoryFactory.Get<IInsuranceRepository>().Create(insurance);
            RelationType father = new RelationType { Title = "Father" };
            father.UpsideDown = new RelationType { Title = "Child", UpsideDown = father };
            RepositoryFactory.Get<IRelationTypeRepository>().Create(father);
            Patient ann = NewPatient("Ann", "Smith", new DateTime(1990, 5, 1));
            Patient bob = NewPatient("Bob", "Smith", new DateTime(1960, 3, 2));
            ann.Insurance = insurance;
            IPatientRepository patients = RepositoryFactory.Get<IPatientRepository>();
            patients.Create(ann);
            patients.Create(bob);
            // The relation is added only after both patients exist, and Ann is then updated to
            // store it.
            ann.Add(new Relation { Member = bob, Type = father });
            patients.Update(ann);

            DataStore.Open(StorePath);

            Patient reloadedAnn = patients.Search(new Patient { FirstName = "Ann" }).Single();
            Assert.Equal(ann.ID, reloadedAnn.ID);
            // Assert.Same shows that the reloaded patient points at the very insurance object the
            // repository lists, not at a separate copy.
            Assert.Same(RepositoryFactory.Get<IInsuranceRepository>().GetAllRows().Single(), reloadedAnn.Insurance);
            Relation relation = reloadedAnn.FamilyMembers.Single();
            Assert.Equal("Bob", relation.Member.FirstName);
            // The back link of Ann's relation leads to the reloaded Ann herself. Bob's only link
            // is that same back-link object.
            Assert.Same(reloadedAnn, relation.UpsideDown.Member);
            Assert.Equal("Child", relation.UpsideDown.Type.Title);
            Assert.Same(relation.UpsideDown, relation.Member.FamilyMembers.Single());
            // Creating Father alone stored two relation types, Father and Child.
            Assert.Equal(2, RepositoryFactory.Get<IRelationTypeRepository>().GetAllRows().Count);
        }

        [Fact]
        public void SearchingPatientsMatchesEverySetCriterion()
        {
            IPatientRepository patients = RepositoryFactory.Get<IPatientRepository>();
            patients.Create(NewPatient("Ann", "Smith", new DateTime(1990, 5, 1)));
            patients.Create(NewPatient("Anna", "Jones", new DateTime(1985, 2, 3)));
            patients.Create(NewPatient("Bob", "SMITHSON", new DateTime(1990, 5, 1)));

            // "smith" matches "Smith" and "SMITHSON" whatever the case, and leaves out "Jones".
            Assert.Equal(new[] { "Ann", "Bob" }, patients.Search(new Patient { LastName = "smith" }).Select(p => p.FirstName));
            // Anna is listed first although Ann was created first, so results do not come back in
            // creation order.
            Assert.Equal(new[] { "Anna", "Ann" }, patients.Search(new Patient { FirstName = "ann" }).Select(p => p.FirstName));
            // Every criterion that is set must match: Bob has the same birth date but not the
            // first name.
            Assert.Equal(new[] { "Ann" }, patients.Search(new Patient { FirstName = "ann", DateOfBirth = new DateTime(1990, 5, 1) }).Select(p => p.FirstName));
            Assert.Empty(patients.Search(new Patient { LastName = "Brown" }));
            // A template with nothing set matches all three patients.
            Assert.Equal(3, patients.Search(new Patient()).Count);
        }

        [Fact]
        public void DeletingAnItemRemovesItAndTheLinksToIt()
        {
            DrugType type = new DrugType { Title = "Syrup" };
            IDrugTypeRepository types = RepositoryFactory.Get<IDrugTypeRepository>();
            types.Create(type);
            Drug drug = new Drug { Title = "Cough syrup", Type = type };
            RepositoryFactory.Get<IDrugRepository>().Create(drug);
            Assert.True(types.IsReferenced(type));

            RepositoryFactory.Get<IDrugRepository>().Delete(drug);

            // Deleting the drug frees its type, and the type itself stays stored after the reload.
            Assert.False(types.IsReferenced(type));
            DataStore.Open(StorePath);
            Assert.Empty(RepositoryFactory.Get<IDrugRepository>().GetAllRows());
            Assert.Equal("Syrup", types.GetAllRows().Single().Title);
        }
    }
}
