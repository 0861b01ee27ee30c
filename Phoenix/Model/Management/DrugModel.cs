/*
 * Manages drug records for a drug input presenter on top of the generic Manager base, which
 * receives the drug repository. Presenter events map to create, update and delete, and the refresh
 * event fills the type list sorted by title. Deletion goes through an override that refuses
 * referenced drugs and reports an error instead.
 */
using System;
using Phoenix.Model.Bll.Interface;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;

namespace Phoenix.Model.Management
{
    public class DrugModel : Manager<Drug>
    {
        public DrugModel(IDrugInputPresenter presenter)
            : base(RepositoryFactory.Get<IDrugRepository>())
        {
            this.presenter = presenter;
            this.presenter.Inserted += delegate
            {
                Repository.Create(this.presenter.ItemToManage);
            };

            this.presenter.Updated += delegate
            {
                Repository.Update(this.presenter.ItemToManage);
            };

            this.presenter.Deleted += delegate
            {
                Delete(this.presenter.ItemToManage);
            };

            this.presenter.Refreshed += delegate
            {
                this.presenter.Types = drugTypeRepository.GetAllRows(Phoenix.Model.Bll.Interface.OrderBy.Title);
            };
        }

        /// <summary>
        /// Every check runs even after one fails, so a drug with neither title nor type reports
        /// both NoName and NoType at once; errors from the previous run are cleared first.
        /// </summary>
        public override bool ValidateData()
        {
            presenter.ClearError();
            bool isSucceeded = true;
            if (string.IsNullOrEmpty(presenter.ItemToManage.Title))
            {
                presenter.SetError(DrugFailedOn.NoName,
                                   "The drug doesn't have a name".Translate());
                isSucceeded = false;
            }
            // A type object that exists but reports IsEmpty counts the same as no type.
            if (presenter.ItemToManage.Type == null || presenter.ItemToManage.Type.IsEmpty)
            {
                presenter.SetError(DrugFailedOn.NoType,
                                   "The drug doesn't have any type".Translate());
                isSucceeded = false;

            }
            return isSucceeded;
        }

        protected override void Delete(Drug item)
        {
            // Returning here leaves the record untouched; only unreferenced items reach the base
            // deletion.
            if (Repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(DrugFailedOn.Referenced, "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }
            base.Delete(item);
        }

        private IDrugInputPresenter presenter;
        private IDrugTypeRepository drugTypeRepository = RepositoryFactory.Get<IDrugTypeRepository>();

    }
}
