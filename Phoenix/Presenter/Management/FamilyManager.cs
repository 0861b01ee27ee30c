/*
 * Coordinates a family view for one patient without a generic base. Relation inserts and deletions
 * are applied to the view's Patient through AddParent or RemoveParent and then saved by updating
 * that patient, while relation edits go straight to the relation repository. Refreshed reloads the
 * relation-type list into the view.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.View.Interfaces;
using Phoenix.Translation;

namespace Phoenix.Presenter.Management
{
    public class FamilyManager
    {
        private IFamilyManager view;
        /// <summary>
        /// Repositories are resolved at field initialisation, before the constructor body
        /// subscribes any handler.
        /// </summary>
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
        private IRelationTypeRepository relationtypeRepository = RepositoryFactory.Get<IRelationTypeRepository>();
        private IRelationRepository relationRepository = RepositoryFactory.Get<IRelationRepository>();

        public FamilyManager(IFamilyManager view)
        {
            this.view = view;
            this.view.RelationDeleted += (object sender, EventArgs<Relation> e) =>
            {
                this.view.Patient.RemoveParent(e.Data);
                patientRepository.Update(this.view.Patient);
            };
            this.view.RelationInserted += (object sender, EventArgs<Relation> e) =>
            {
                this.view.Patient.AddParent(e.Data);
                patientRepository.Update(this.view.Patient);
            };
            this.view.RelationUpdated += (object sender, EventArgs<Relation> e) =>
            {
                relationRepository.Update(e.Data);
            };
            this.view.Refreshed += (object sender, EventArgs e) => {
                RefreshData();
            };
        }

        /// <summary>
        /// Runs only on Refreshed, so relation types are not loaded until the view raises it.
        /// </summary>
        private void RefreshData() {
            view.RelationTypes = relationtypeRepository.GetAllRows();
        }
    }
}
