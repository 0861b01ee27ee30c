/*
 * Presenter for relations between patients. It is a Manager<Patient> whose base repository is an
 * IPatientRepository, and it keeps its own relation and relation-type repositories. RefreshData
 * fills the view with every relation type. ValidateData checks the view's SelectedRelation for a
 * member and a type.
 */
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Management
{
    /// <summary>
    /// Presenter class that concern the creation of relations with a patient.
    /// </summary>
    public class RelationManager : Manager<Patient>
    {
        IRelationManager view;
        /// <summary>
        /// These initializers run before the constructor body, each fetching its repository from
        /// RepositoryFactory when the presenter is built.
        /// </summary>
        IRelationRepository relationRepository = RepositoryFactory.Get<IRelationRepository>();
        IRelationTypeRepository relationTypeRepository = RepositoryFactory.Get<IRelationTypeRepository>();

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RelationManager"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public RelationManager(IRelationManager view)
            : base(RepositoryFactory.Get<IPatientRepository>())
        {
            this.view = view;
        }

        #endregion

        #region Methods

        public void RefreshData()
        {
            // The view receives relation types, not stored relations.
            view.Relations = relationTypeRepository.GetAllRows();
        }

        public override bool ValidateData()
        {
            bool isOk = true;

            // A member counts as missing when it is null or its IsEmpty is true. The null test
            // comes first, so IsEmpty is never read on null. Both checks always run, so both
            // errors can appear together.
            if (view.SelectedRelation.Member == null || view.SelectedRelation.Member.IsEmpty)
            {
                view.SetError(RelationFailedOn.NoParent, "The relation doesn't have a parent.");
                isOk = false;
            }

            if (view.SelectedRelation.Type == null || view.SelectedRelation.Type.IsEmpty)
            {
                view.SetError(RelationFailedOn.NoRelationType, "The relation doesn't have any type");
                isOk = false;
            }

            return isOk;
        }

        #endregion
    }
}
