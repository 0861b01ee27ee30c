using System;
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Managers
{
    /// <summary>
    /// Presenter class responsible for practice management.
    /// </summary>
    public class PracticeManager : Manager<Practice>
    {
        #region Fields

        private IPracticeManager view;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PracticeManager"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public PracticeManager(IPracticeManager view)
            : base(RepositoryFactory.Get<IPracticeRepository>())
        {
            this.view = view;
            this.view.Inserted += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Practice>>(presenter_Inserted);
            this.view.Updated += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Practice>>(presenter_Updated);
            this.view.Deleted += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Practice>>(view_Deleted);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            Contract.RequiresNotNullMember(view.ItemToManage, "ItemToManage",
                "The practice wasn't set before validation!");

            // A null or empty title fails; whitespace passes.
            string title = view.ItemToManage.Title;

            if ((string.IsNullOrEmpty(title)))
            {
                String msg = "A practice can't have an empty name!";
                // The message is not translated, unlike the doctor messages.
                view.SetError(PracticeFailedOn.EmptyTitle, msg);

                return false;
            }
            else
                return true;
        }

        #endregion

        #region EventHandler

        #region Presenter's events

        /// <summary>
        /// Handles the Inserted event of the presenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Phoenix.Helpers.Misc.EventArgs&lt;Practice&gt;"/> instance containing the event data.</param>
        private void presenter_Inserted(object sender, Phoenix.Helpers.Misc.EventArgs<Practice> e)
        {
            Insert(e.Data);
        }

        /// <summary>
        /// Handles the Updated event of the presenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Phoenix.Helpers.Misc.EventArgs&lt;Practice&gt;"/> instance containing the event data.</param>
        private void presenter_Updated(object sender, Phoenix.Helpers.Misc.EventArgs<Practice> e)
        {
            Update(e.Data);
        }

        private void view_Deleted(object sender, Phoenix.Helpers.Misc.EventArgs<Practice> e)
        {
            // Deletes the item carried by the event; nothing is checked first.
            Delete(e.Data);
        }
        #endregion
        #endregion
    }
}
