using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Model.Management
{
    /// <summary>
    /// Represents the model for the relations in a family
    /// </summary>
    public class RelationModel : Manager<Patient>
    {
        /// <summary>
        /// Only this presenter is wired in the constructor. Loading and validating happen when
        /// callers invoke RefreshData and ValidateData.
        /// </summary>
        private IRelationInputPresenter presenter;
        private IRelationRepository relationRepository = RepositoryFactory.Get<IRelationRepository>();
        private IRelationTypeRepository relationTypeRepository = RepositoryFactory.Get<IRelationTypeRepository>();

        public RelationModel(IRelationInputPresenter presenter)
            : base(RepositoryFactory.Get<IPatientRepository>())
        {
            this.presenter = presenter;
        }

        /// <summary>
        /// Refreshes the data of the management gui
        /// </summary>
        public void RefreshData()
        {
            // Relation types are listed sorted by name.
            presenter.Relations = relationTypeRepository.GetAllRows(OrderBy.Name);
        }

        /// <summary>
        /// Validates the data in the selected relation
        /// </summary>
        /// <returns>True if the relation has no error, false otherwise</returns>
        public override bool ValidateData()
        {
            var result = true;

            // A missing member and an empty member are treated alike. Both checks run, so both
            // errors can be shown at once.
            if (presenter.SelectedRelation.Member == null || presenter.SelectedRelation.Member.IsEmpty)
            {
                presenter.SetError(RelationFailedOn.NoParent, "The relation doesn't have a parent.");
                result = false;
            }
            if (presenter.SelectedRelation.Type == null || presenter.SelectedRelation.Type.IsEmpty)
            {
                presenter.SetError(RelationFailedOn.NoRelationType, "The relation doesn't have any type");
                result = false;
            }

            return result;
        }
    }
}
