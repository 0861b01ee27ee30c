/*
 * Manages macros for a macro input presenter. Insert, delete and update events each write the
 * presenter's current macro to the repository and then reload the full macro list into the
 * presenter. Validation checks that the macro has both text and a title.
 */
using System;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Bll.Domain;
using Phoenix.Contracts;
using Phoenix.Contracts.Exceptions;
using Phoenix.Translation;

namespace Phoenix.Model.Management
{
    public class MacroModel : Manager<Macro>
    {
        public MacroModel(IMacroInputPresenter presenter)
            : this(presenter, RepositoryFactory.Get<IMacroRepository>())
        { }

        /// <summary>
        /// The repository can be passed in, so a caller can supply any IRepository&lt;Macro&gt;;
        /// the one-argument constructor uses the factory's macro repository.
        /// </summary>
        public MacroModel(IMacroInputPresenter presenter, IRepository<Macro> repository)
            : base(repository)
        {
            view = presenter;
            view.Inserted += new EventHandler(view_Added);
            view.Deleted += new EventHandler(view_Deleted);
            view.Updated += new EventHandler(view_Updated);

        }

        /// <summary>
        /// Public entry point for reloading the macro list without a presenter event.
        /// </summary>
        public void Refresh()
        {
            RefreshData();
        }

        public override bool ValidateData()
        {
            // A missing ItemToManage fails the assertion before any error state is cleared.
            Assert.IsNotNull(view.ItemToManage, "ItemToManage");

            view.ClearError();
            bool succeeded = true;

            // Both checks run independently, so an empty macro is invalidated for text and for
            // title in the same pass.
            if (string.IsNullOrEmpty(view.ItemToManage.Text))
            {
                view.Invalidate(MacroFailedOn.EmptyText, "The text of the macro couldn't be empty!".Translate());
                succeeded = false;
            }

            if (string.IsNullOrEmpty(view.ItemToManage.Title))
            {
                view.Invalidate(MacroFailedOn.EmptyTitle, "The name of the macro couldn't be empty!".Translate());
                succeeded = false;
            }

            return succeeded;
        }

        private void RefreshData()
        {
            view.Macros = Repository.GetAllRows();
        }

        private void view_Added(object sender, EventArgs e)
        {
            Repository.Create(view.ItemToManage);
            RefreshData();
        }

        private void view_Deleted(object sender, EventArgs e)
        {
            Repository.Delete(view.ItemToManage);
            RefreshData();
        }

        private void view_Updated(object sender, EventArgs e)
        {
            Repository.Update(view.ItemToManage);
            RefreshData();
        }

        private IMacroInputPresenter view;
    }
}
