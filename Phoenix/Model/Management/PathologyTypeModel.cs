/*
 * Connects a pathology-type input presenter to the pathology-type repository, acting on the
 * presenter's ItemToManage whenever it raises Inserted, Updated or Deleted. ValidateData flags a
 * missing title. The Delete override keeps a referenced item from being removed and reports the
 * refusal through the presenter.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;

namespace Phoenix.Model.Management
{
    public class PathologyTypeModel : Manager<PathologyType>
    {
        private IPathologyTypeInputPresenter presenter;

        public PathologyTypeModel(IPathologyTypeInputPresenter view)
            : base(RepositoryFactory.Get<IPathologyTypeRepository>())
        {
            // The handlers below read ItemToManage at event time, not at construction.
            this.presenter = view;

            this.presenter.Inserted +=
                ((sender, e) => Repository.Create(this.presenter.ItemToManage));
            this.presenter.Updated +=
                ((sender, e) => Repository.Update(this.presenter.ItemToManage));
            // Only deletion is routed through an override; create and update go straight to the
            // repository.
            this.presenter.Deleted +=
                ((sender, e) => Delete(this.presenter.ItemToManage));
        }

        public override bool ValidateData()
        {
            this.presenter.ClearError();
            bool valid = true;
            // An empty string and null both fail, with a translated message under the NoName key.
            if (string.IsNullOrEmpty(presenter.ItemToManage.Title))
            {
                presenter.SetError(PathologyTypeFailedOn.NoName,
                    Translator.Translate("The pathology type doesn't have a name"));
                valid = false;
            }
            return valid;
        }

	    protected override void Delete(PathologyType item)
	    {
            if(Repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(PathologyTypeFailedOn.Referenced,
                    "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }
	        // Reached only when the item is unreferenced; the base then deletes it and raises the
	        // data-changed notification.
	        base.Delete(item);
	    }
    }
}
