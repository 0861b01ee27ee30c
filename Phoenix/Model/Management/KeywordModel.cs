using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Dal;
using Phoenix.Contracts;

namespace Phoenix.Model.Management
{
	/// <summary>
	/// Represents the ratios of the keywords.
	/// </summary>
	public class KeywordModel : Manager<KeywordGroup>
	{
		/// <summary>
		/// Represents the presenter.
		/// </summary>
		private IKeywordInputPresenter presenter;
		/// <summary>
		/// Represents the repository.
		/// </summary>
        private IRepository<KeywordGroup> repository;

		/// <summary>
		/// Instantiate a new instance of the KeywordModel.
		/// </summary>
		/// <param name="presenter">The instance of the IKeywordInputPresenter.</param>
		/// <param name="repository">The repository of the keyword groups.</param>
        public KeywordModel(IKeywordInputPresenter presenter, IRepository<KeywordGroup> repository)
            : base(repository)
		{
			this.presenter = presenter;
			this.presenter.Inserted += new EventHandler(view_Added);
			this.presenter.Deleted += new EventHandler(view_Deleted);
			this.presenter.Updated += new EventHandler(view_Updated);
            // The field is set after the handlers are attached; it holds the same repository
            // passed to the base class.
            this.repository = repository;
		}

        /// <summary>
        /// Instantiate a new instance of the KeywordModel.
        /// </summary>
        /// <param name="presenter">The instance of the IKeywordInputPresenter.</param>
        public KeywordModel(IKeywordInputPresenter presenter)
            : this(presenter, RepositoryFactory.Get<IKeywordGroupRepository>())
        {
        }

		/// <summary>
		/// Refreshs the content of the presenter.
		/// </summary>
		public void RefreshData()
		{
            // Reloads the whole group list from the repository after every change.
            presenter.KeywordGroups = Repository.GetAllRows();
		}

		#region Validate data

		/// <summary>
		/// Check if the data are valid.
		/// </summary>
		/// <returns>If yes true otherwise false.</returns>
        public override bool ValidateData()
		{
            // A missing item fails the assertion before any error state is cleared.
            Assert.IsNotNull(presenter.ItemToManage, "ItemToManage");
			presenter.ClearError();
			bool isValid = true;

			if (String.IsNullOrEmpty(presenter.ItemToManage.Title))
			{
				presenter.Invalidate(KeywordGroupFailedOn.NoTitle, "The keyword group should have a title!");
				isValid = false;
			}

			// A group with an empty keyword list is invalid; there must be at least one keyword.
			if (presenter.ItemToManage.Keywords.Count <= 0)
			{
				presenter.Invalidate(KeywordGroupFailedOn.NoKeywords, "The group should have at least one keyword!");
				isValid = false;
			}

			return isValid;
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when the Add command was pressed.
		/// </summary>
		private void view_Added(object sender, System.EventArgs e)
		{
			// Saves without calling ValidateData, so validation has to happen before this event is
			// raised.
			Repository.Create(presenter.ItemToManage);
			// The list is reloaded after each write so the presenter shows the stored state.
			RefreshData();
		}

		/// <summary>
		/// Occurs when the Delete command was pressed.
		/// </summary>
		private void view_Deleted(object sender, System.EventArgs e)
		{
			Repository.Delete(presenter.ItemToManage);
			RefreshData();
		}

		/// <summary>
		/// Occurs when the Update command was pressed.
		/// </summary>
		private void view_Updated(object sender, System.EventArgs e)
		{
			Repository.Update(presenter.ItemToManage);
			RefreshData();
		}

		#endregion
	}
}
