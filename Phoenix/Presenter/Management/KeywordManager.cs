using System;
using System.Linq;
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
    /// Presenter class used for managing keyword group.
    /// </summary>
    /// <remarks>Kewword management include the keyword groups management.</remarks>
    public class KeywordManager : Manager<KeywordGroup>
    {
        /// <summary>
        /// Holds the same repository the base class gets; Repository is the one used below.
        /// </summary>
        private IRepository<KeywordGroup> repository;
        private IKeywordManager view;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordManager"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        /// <param name="repository">The repository.</param>
        public KeywordManager(IKeywordManager view, IRepository<KeywordGroup> repository)
            : base(repository)
        {
            this.view = view;

            this.view.Added += new EventHandler(view_Added);
            this.view.Deleted += new EventHandler(view_Deleted);
            this.view.Updated += new EventHandler(view_Updated);
            // Stored after the events are hooked up; the handlers read the base Repository, so
            // this order is harmless.
            this.repository = repository;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordManager"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public KeywordManager(IKeywordManager view)
            : this(view, RepositoryFactory.Get<IKeywordGroupRepository>())
        { }

        #endregion

        #region Methods

        public void RefreshData()
        {
            // Replaces the view's whole list with every stored keyword group.
            view.KeywordGroups = Repository.GetAllRows();
        }

        /// <summary>
        /// Validates the data before is insert or updated inside the db.
        /// </summary>
        /// <returns>True if the data is valid, false otherwise.</returns>
        public override bool ValidateData()
        {
            Contract.RequiresNotNullMember(view.ItemToManage, "ItemToManage");

            bool isOk = true;

            // Errors from an earlier run are cleared before new ones are set.
            view.ClearError();

            if (String.IsNullOrEmpty(view.ItemToManage.Title))
            {
                view.Invalidate(KeywordGroupFailedOn.NoTitle, "The keyword group should have a title!");
                isOk = false;
            }

            // An empty keyword list fails; the list itself must not be null or this line throws.
            if (view.ItemToManage.Keywords.Count <= 0)
            {
                view.Invalidate(KeywordGroupFailedOn.NoKeywords, "The group should have at least one keyword!");
                isOk = false;
            }

            return isOk;
        }

        #endregion

        #region View's events
        private void view_Added(object sender, EventArgs e)
        {
            // Saves the current item only once ValidateData accepts it.
            if (!ValidateData())
                return;
            Repository.Create(view.ItemToManage);
            RefreshData();
        }

        void view_Deleted(object sender, EventArgs e)
        {
            Repository.Delete(view.ItemToManage);
            // The list is reloaded after the delete so the view loses the removed group.
            RefreshData();
        }

        void view_Updated(object sender, EventArgs e)
        {
            if (!ValidateData())
                return;
            Repository.Update(view.ItemToManage);
            RefreshData();
        }
        #endregion
    }
}
