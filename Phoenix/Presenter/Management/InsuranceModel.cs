/*
 * Manages insurance records for an insurance input presenter on top of the generic Manager base,
 * which receives the insurance repository. Insert, update and delete events pass the presenter's
 * current item to the base methods. Deletion is overridden so that an item still referenced
 * elsewhere is refused with an error. Validation only requires a non-empty title.
 */
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Translation;

namespace Phoenix.Presenter.Management
{
    public class InsuranceModel : Model.Management.Manager<Insurance>
    {
        private IInsuranceInputPresenter presenter;

        public InsuranceModel(IInsuranceInputPresenter presenter)
            : base(RepositoryFactory.Get<IInsuranceRepository>())
        {
            this.presenter = presenter;
            this.presenter.Inserted += delegate
            {
                Insert(this.presenter.ItemToManage);
            };

            this.presenter.Updated += delegate
            {
                Update(this.presenter.ItemToManage);
            };

            this.presenter.Deleted += delegate
            {
                Delete(this.presenter.ItemToManage);
            };
        }

        public override bool ValidateData()
        {
            bool succeeded = true;
            // Validation needs ItemToManage set first; a null item fails here rather than at the
            // Title read.
            Contracts.Assert.IsNotNull(presenter.ItemToManage, "ItemToManage", "The item to manage wasn't set before validation!");
            string title = presenter.ItemToManage.Title;
            if (string.IsNullOrEmpty(title))
            {
                string message = "An insurance can't have an empty name!";
                presenter.SetError(InsuranceFailedOn.EmptyTitle, message);
                succeeded = false;
            }
            return succeeded;
        }

        protected override void Delete(Insurance item)
        {
            // For a referenced item the error is set and the method returns, so the base deletion
            // never runs.
            if (Repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(InsuranceFailedOn.Referenced, "Impossible to delete this item, it is referenced somewhere else");
                return;
            }
            base.Delete(item);
        }
    }
}
