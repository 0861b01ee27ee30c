/*
 * Connects a practice input presenter to the practice repository. Inserted, Updated and Deleted
 * act on the presenter's ItemToManage through the base class, so each change is followed by a
 * data-changed notification. ValidateData checks for a title, and a referenced practice cannot be
 * deleted.
 */
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Model.Management
{
    public class PracticeModel : Manager<Practice>
    {
        private IPracticeInputPresenter presenter;
        
        public PracticeModel(IPracticeInputPresenter presenter)
            : base(RepositoryFactory.Get<Bll.Interface.IPracticeRepository>())
        {
            this.presenter = presenter;
            this.presenter.Inserted += (sender, e) => Insert(this.presenter.ItemToManage);
            this.presenter.Updated += (sender, e) => Update(this.presenter.ItemToManage);
            this.presenter.Deleted += (sender, e) => Delete(this.presenter.ItemToManage);
        }

        public override bool ValidateData()
        {
            // A practice must be set before validation. The assertion fails on null before any
            // error is cleared.
            Assert.IsNotNull(this.presenter.ItemToManage, "ItemToManage", "The practice wasn't set before validation!");
            bool result = true;
            this.presenter.ClearError();
            string name = this.presenter.ItemToManage.Title;
            if (string.IsNullOrEmpty(name))
            {
                string error = "A practice can't have an empty name!";
                // Null and empty titles both reach this error.
                this.presenter.SetError(PracticeFailedOn.EmptyTitle, error);
                result = false;
            }
            return result;
        }

        protected override void Delete(Practice item)
        {
            // For a referenced practice only an error is set: nothing is deleted and no
            // notification goes out.
            if (Repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(PracticeFailedOn.Referenced, "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }
            base.Delete(item);
        }
    }
}
