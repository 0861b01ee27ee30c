/*
 * Presenter for macros, built on Manager<Macro>. The constructor subscribes to the view's Added,
 * Deleted and Updated events. Each handler writes the view's ItemToManage through the base
 * Repository and then reloads every stored macro into view.Macros. ValidateData is a separate step
 * that checks the current macro for text and a title, marking each missing field on the view.
 */
using System;
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Translation;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Management
{
    public class MacroManager : Manager<Macro>
    {
        #region Fields

        IMacroManager view;

        #endregion

        #region Constructors

        /// <summary>
        /// The one-argument form takes its repository from RepositoryFactory; the two-argument form
        /// lets a caller supply any IRepository&lt;Macro&gt;.
        /// </summary>
        public MacroManager(IMacroManager view)
            : this(view, RepositoryFactory.Get<IMacroRepository>())
        { }

        public MacroManager(IMacroManager view, IRepository<Macro> repository)
            : base(repository)
        {
            this.view = view;

            // From construction on, each Added, Deleted or Updated raise on the view writes
            // ItemToManage to the repository and refreshes the list.
            this.view.Added += new EventHandler(view_Added);
            this.view.Deleted += new EventHandler(view_Deleted);
            this.view.Updated += new EventHandler(view_Updated);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Public way to reload the list, since RefreshData is private.
        /// </summary>
        public void Refresh()
        {
            RefreshData();
        }

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            // The contract check runs before ClearError, so a null ItemToManage stops validation
            // before the view is touched.
            Contract.RequiresNotNullMember(view.ItemToManage, "ItemToManage");

            view.ClearError();
            bool isValid = true;

            // Both checks run even when the first fails, so a macro lacking both text and title
            // gets two marks at once.
            if (string.IsNullOrEmpty(view.ItemToManage.Text))
            {
                view.Invalidate(MacroFailedOn.EmptyText, "The text of the macro couldn't be empty!".Translate());
                isValid = false;
            }

            if (string.IsNullOrEmpty(view.ItemToManage.Title))
            {
                view.Invalidate(MacroFailedOn.EmptyTitle, "The name of the macro couldn't be empty!".Translate());
                isValid = false;
            }

            return isValid; 
        }

        #endregion

        #region Internal

        private void RefreshData()
        {
            // Replaces the view's whole list with all stored rows, so it reflects the last write.
            view.Macros = Repository.GetAllRows();
        }

        #endregion

        #region View's events

        private void view_Added(object sender, EventArgs e)
        {
            Repository.Create(view.ItemToManage);
            RefreshData();
        }

        void view_Deleted(object sender, EventArgs e)
        {
            Repository.Delete(view.ItemToManage);
            RefreshData();
        }

        void view_Updated(object sender, EventArgs e)
        {
            Repository.Update(view.ItemToManage);
            RefreshData();
        }

        #endregion
    }
}
