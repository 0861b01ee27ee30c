/*
 * Keeps the family relations of the presenter's current patient in storage. Deleting or inserting
 * a relation changes the current patient's relations, then saves both that patient and the
 * relative at the other end. Updating a relation writes only the relation row. Refreshed reloads
 * the relation types and redraws the GUI. ValidateData rejects a relation whose two ends are the
 * same person.
 */
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Model.Management
{
    public class FamilyModel
    {
        private IFamilyManagerPresenter presenter;
        private IRelationTypeRepository relationtypeRepository = RepositoryFactory.Get<IRelationTypeRepository>();
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
        private IRelationRepository relationRepository = RepositoryFactory.Get<IRelationRepository>();

        public FamilyModel(IFamilyManagerPresenter presenter)
        {
            this.presenter = presenter;

            this.presenter.RelationDeleted += (sender, e) => {
                // The relative is read from the reversed side of the relation. The list is built
                // before Remove, so both patients are saved afterwards.
                var patients = new List<Patient> { e.Data.UpsideDown.Member, this.presenter.Patient };
                this.presenter.Patient.Remove(e.Data);
                patientRepository.Update(patients);
            };

            this.presenter.RelationInserted += (sender, e) => {
                // Here the relative is e.Data.Member itself, not the reversed side used on
                // deletion.
                var patients = new List<Patient> { e.Data.Member, this.presenter.Patient };
                this.presenter.Patient.Add(e.Data);
                // Both patients are saved when a relation is added, so both sides of the relation get stored.
                patientRepository.Update(patients);
            };

            this.presenter.RelationUpdated += (sender, e) => {
                relationRepository.Update(e.Data);
            };

            this.presenter.Refreshed += (sender, e) => this.Refresh();
        }

        /// <summary>
        /// Validates the given relation
        /// </summary>
        /// <param name="relation">the relation to validate</param>
        /// <returns>True if the relation is valid, false otherwise</returns>
        public bool ValidateData(Relation relation)
        {
            // The ends are compared with ==, so whether two copies of one person count as the same
            // depends on how the member type defines that operator.
            if (relation.Member == relation.UpsideDown.Member)
            {
                this.presenter.SetError(FamilyFailedOn.RecursiveRelation, "The two ends if the relation can't contain the same person!");
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Refresh the data of the presenter
        /// </summary>
        private void Refresh()
        {
            this.presenter.RelationTypes = this.relationtypeRepository.GetAllRows();
            this.presenter.RefreshGui();
        }
    }
}
