/*
 * Manages reputation rows through the Manager base, which is built on the reputation repository.
 * The presenter's Inserted, Updated and Deleted events each pass presenter.ItemToManage to the
 * matching base operation. ValidateData only requires a non-empty title.
 */
using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;

namespace Phoenix.Model.Management
{
    public class ReputationModel : Manager<Reputation>
    {
        private IReputationInputPresenter presenter;

        public ReputationModel(IReputationInputPresenter presenter) :
            base(RepositoryFactory.Get<IReputationRepository>())
        {
            this.presenter = presenter;
            this.presenter.Inserted += new EventHandler(view_Inserted);
            this.presenter.Updated += new EventHandler(view_Updated);
            this.presenter.Deleted += new EventHandler(view_Deleted);
        }

        public override bool ValidateData()
        {
            bool result = true;
            string title = presenter.ItemToManage.Title;
            // A title made only of spaces is neither null nor empty, so it passes.
            if (String.IsNullOrEmpty(title))
            {
                presenter.SetError(ReputationFailedOn.EmptyTitle, Translator.Translate("A reputation can't be without name."));
                result = false;
            }

            return result;
        }

        private void view_Deleted(object sender, EventArgs e)
        {
            // A reputation still referenced elsewhere is not deleted. The presenter gets a
            // Referenced error, and the row stays in the repository.
            if (Repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(ReputationFailedOn.Referenced,
                    "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }

            this.Delete(presenter.ItemToManage);
        }

        private void view_Inserted(object sender, EventArgs e)
        {
            // Insert and Update hand the presenter's current item to the base class unchanged.
            this.Insert(presenter.ItemToManage);
        }

        private void view_Updated(object sender, EventArgs e)
        {
            this.Update(presenter.ItemToManage);
        }
    }
}
