using System;
using Phoenix.Presenter;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Dal.Repositories;
using Phoenix.Presenter.Interfaces;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Model.Management
{
	/// <summary>
	/// Represents the model of the relation type object.
	/// </summary>
	public class RelationTypeModel
	{
        IRelationTypeInputPresenter presenter;
        /// <summary>
        /// The factory is asked for the concrete repository class while the field is typed by its
        /// interface.
        /// </summary>
        IRelationTypeRepository repository = RepositoryFactory.Get<RelationTypeRepository>();

		/// <summary>
		/// Initializes a new instance of the 'RelationTypeModel' class.
		/// </summary>
		/// <param name="presenter">The presenter that represents the data for the relation type.</param>
		public RelationTypeModel(IRelationTypeInputPresenter presenter)
		{
			this.presenter = presenter;
			// Inserted
			this.presenter.Inserted += new System.EventHandler((sender, args) =>
			{
                // Create and Update run without ValidateData; validation has to be called
                // separately for these saves.
                Create();
			});
			// Updated
			this.presenter.Updated += new EventHandler((sender, args) =>
			{
                Update();
			});
			// Deleted
			this.presenter.Deleted += new EventHandler((sender, args) =>
			{
                Delete();
            });
		}

		/// <summary>
		/// Validates the data attached with the view.
		/// </summary>
		/// <returns>True if the data is valid otherwise false.</returns>
		public bool ValidateData()
		{
			// Old errors are cleared first, so only the problems of this check remain visible.
			presenter.ClearError();
			bool isValid = true;
			if (string.IsNullOrEmpty(presenter.ItemToManage.Title))
			{
                presenter.SetError(RelationTypeFailedOn.EmptyName, "The relation should have a name");
				isValid = false;
			}

			// UpsideDown is read without a null check, so a relation type without an upside-down
			// item throws here.
			if (string.IsNullOrEmpty(presenter.ItemToManage.UpsideDown.Title))
			{
                presenter.SetError(RelationTypeFailedOn.UpsideDownEmptyName, "The upside down relation should have a name!");
				isValid = false;
			}
			// Both names are checked before returning, so both errors can be reported together.
			return isValid;
		}

        /// <summary>
        /// Usees to insert the selected relation type.
        /// </summary>
		private void Create()
		{
            repository.Create(presenter.ItemToManage);
            AppContext.NotifyDataChanged();
		}

        /// <summary>
        /// Used to delete the selected relation type.
        /// </summary>
        private void Delete()
        {
            // A relation type still in use is kept and the presenter is given an error instead.
            if (repository.IsReferenced(presenter.ItemToManage))
            {
                presenter.SetError(RelationTypeFailedOn.Referenced, "Impossible to delete this item, it is referenced somewhere else.");
                return;
            }

            repository.Delete(presenter.ItemToManage);
            // Notifies only after a successful delete, so a refused delete does not trigger a
            // reload.
            AppContext.NotifyDataChanged();
        }

        /// <summary>
        /// Used to update the selected relation type.
        /// </summary>
        private void Update()
        {
            repository.Update(presenter.ItemToManage);
            AppContext.NotifyDataChanged();
        }
    }
}
