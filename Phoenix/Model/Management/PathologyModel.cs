using System;
using System.Collections.Generic;
using System.Linq;

using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Translation;

namespace Phoenix.Model.Management
{
    /// <summary>
    /// This class is the business logic for managing the <see cref="Pathology"/>
    /// </summary>
    public class PathologyModel : Manager<Pathology>
    {
        #region Fields (2)

        private IPathologyInputPresenter presenter;
        /// <summary>
        /// The types repository is fetched once per model and reused on every refresh.
        /// </summary>
        private IPathologyTypeRepository ptRepository = RepositoryFactory.Get<IPathologyTypeRepository>();
        #endregion Fields 

        #region Constructors (1)

        /// <summary>
        /// initailise a new instance of the <see cref="PathologyModel"/> for a given presenter
        /// </summary>
        /// <param name="presenter">Presenter to use with this model</param>
        public PathologyModel(IPathologyInputPresenter presenter)
            :base(RepositoryFactory.Get<IPathologyRepository>())
        {
            this.presenter = presenter;

            // The handlers read ItemToManage when the event fires, not when it is wired, so each
            // one acts on whatever item the presenter holds at that moment.
            this.presenter.Inserted += (sender, e) => this.Repository.Create(this.presenter.ItemToManage);
            this.presenter.Updated += (sender, e) => this.Repository.Update(this.presenter.ItemToManage);
            this.presenter.Deleted += (sender, e) => this.Delete(this.presenter.ItemToManage);
            // A refresh only reloads the list of pathology types. Pathologies themselves are not
            // reloaded here.
            this.presenter.Refreshed += (sender, e) => this.RefreshData();
        } 

        #endregion Constructors 

        /// <summary>
        /// Validate the inserting / updating data
        /// </summary>
        /// <returns>True if the data is valid otherwise false</returns>
        /// <seealso cref="M:Phoenix.Model.Management.Manager`1.ValidateData()"/>
        public override bool ValidateData()
        {
            // Errors are cleared first so that messages from an earlier attempt do not stay on
            // screen after the data becomes valid.
            this.presenter.ClearError();
            // Both checks always run, so the presenter can report a missing name and a missing
            // type together.
            var valid = true;

            // Name should be not null or empty
            if (string.IsNullOrEmpty(this.presenter.ItemToManage.Title))
            {
                this.presenter.SetError(PathologyFailedOn.NoName, Translator.Translate("The pathology doesn't have a name"));
                valid = false;
            }

            // type of the pathology
            if (this.presenter.ItemToManage.Type == null)
            {
                // Type holds a reference to a PathologyType, so null means none was chosen.
                this.presenter.SetError(PathologyFailedOn.NoType, Translator.Translate("The pathology doesn't have a type"));
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Delete the entity from the repository
        /// </summary>
        /// <param name="item">Item to be  deleted</param>
        protected override void Delete(Pathology item)
        {
            // verify if this entity is referenced somewhere else
            if (this.Repository.IsReferenced(this.presenter.ItemToManage))
            {
                // On refusal the method returns without calling base.Delete, so the item stays in
                // the repository and only the error is shown.
                this.presenter.SetError(PathologyFailedOn.Referenced, "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }

            // deleted it normally
            base.Delete(item);
        }

        #region Repository Handling (1)
        /// <summary>
        /// Refresh the data of this models
        /// </summary>
        private void RefreshData()
        {
            // retrieve the types and refresh it
            this.presenter.Types = this.ptRepository.GetAllRows();
        }

        #endregion Repository Handling 
    }
}
