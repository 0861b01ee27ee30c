using System;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Translation;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Input;

namespace Phoenix.Presenter.Managers
{
    /// <summary>
    /// Presenter class responsible for the insurance management.
    /// </summary>
    public class InsuranceManager : Manager<Insurance>
    {
        #region Fields

        private IInsuranceManager view;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="InsuranceManager"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public InsuranceManager(IInsuranceManager view)
            : base(RepositoryFactory.Get<IInsuranceRepository>())
        {
            this.view = view;
            this.view.Inserted += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Insurance>>(presenter_Inserted);
            this.view.Updated += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Insurance>>(presenter_Updated);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            // Validation needs an item; a null item breaks the contract instead of returning
            // false.
            Contract.RequiresNotNullMember(view.ItemToManage, "ItemToManage",
                "The item to manage wasn't set before validation!");

            string title = view.ItemToManage.Title;

            // Only a null or empty title fails; a title made of spaces passes.
            if ((string.IsNullOrEmpty(title)))
            {
                String msg = "An insurance can't have an empty name!";
                // The message is passed as written, untranslated.
                view.SetError(InsuranceFailedOn.EmptyTitle, msg);
                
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
        /// <param name="e">The <see cref="Phoenix.Helpers.Misc.EventArgs&lt;Insurance&gt;"/> instance containing the event data.</param>
        private void presenter_Inserted(object sender, Phoenix.Helpers.Misc.EventArgs<Insurance> e)
        {
            // The inserted item comes from the event, not from ItemToManage, so it is not
            // validated here.
            Insert(e.Data);
        }

        /// <summary>
        /// Handles the Updated event of the presenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Phoenix.Helpers.Misc.EventArgs&lt;Insurance&gt;"/> instance containing the event data.</param>
        private void presenter_Updated(object sender, Phoenix.Helpers.Misc.EventArgs<Insurance> e)
        {
            // The updated item comes from the event and is saved without calling ValidateData.
            Update(e.Data);
        }

        #endregion
        #endregion
    }
}
