/*
 * Presents a reputation view: Inserted, Updated and Deleted pass the event's Reputation straight
 * to the inherited Insert, Update or Delete without running ValidateData. ValidateData has one
 * rule, that the title is neither null nor empty, and reports a failure under
 * ReputationFailedOn.EmptyTitle with a translated message.
 */
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.Model.Management;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using System;
using Phoenix.View.Interfaces;
using Phoenix.Translation;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Managers
{
    public class ReputationManager : Manager<Reputation>
    {
        IReputationManager view;

        public ReputationManager(IReputationManager view)
            : base(RepositoryFactory.Get<Model.Bll.Interface.IReputationRepository>())
        {
            this.view = view;

            this.view.Inserted += new System.EventHandler<EventArgs<Reputation>>(view_Inserted);
            this.view.Updated += new System.EventHandler<EventArgs<Reputation>>(view_Updated);
            this.view.Deleted += new System.EventHandler<EventArgs<Reputation>>(view_Deleted);
        }

        #region implementation

        public override bool ValidateData()
        {
            var result      = true;

            // The title is read once; a whitespace-only title such as " " is neither null nor
            // empty and passes.
            var title       = view.ItemToManage.Title;

            if(string.IsNullOrEmpty(title))
            {
                view.SetError(ReputationFailedOn.EmptyTitle, Translator.Translate("A reputation can't be without name."));

                result = false;
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Deletes the event's item, not the view's ItemToManage.
        /// </summary>
        private void view_Deleted(object sender, EventArgs<Reputation> e){
            Delete(e.Data);
        }

        private void view_Inserted(object sender, EventArgs<Reputation> e){
            Insert(e.Data);
        }

        private void view_Updated(object sender, EventArgs<Reputation> e){
            Update(e.Data);
        }
    }
}
