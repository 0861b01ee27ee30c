/*
 * Presenter for medical card types. The constructor hooks the view's Added, Deleted, Updated and
 * Refreshed events. The first three run ValidateData on the view's ItemToManage before calling the
 * base Insert, Delete or Update and then reloading view.MedicalCardTypes. When validation fails,
 * both the write and the reload are skipped, so the view keeps its list and shows the error.
 */
using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Presenter.Management
{
    /// <summary>
    /// This class is responsible with the medical card type management.
    /// </summary>
    public class MedicalCardTypeManager : Manager<MedicalCardType>
    {
        #region Fields

        IMedicalCardTypeManager view;

        #endregion

        #region Constructors

        public MedicalCardTypeManager(IMedicalCardTypeManager view) : 
            this(view, RepositoryFactory.Get<IMedicalCardTypeRepository>())
        {
        }

        public MedicalCardTypeManager(IMedicalCardTypeManager view, IRepository<MedicalCardType> repository)
            : base(repository)
        {
            this.view = view;
            this.view.Added += new EventHandler(view_Added);
            this.view.Deleted += new EventHandler(view_Deleted);
            this.view.Updated += new EventHandler(view_Updated);
            // Refreshed only reloads the list from the repository; nothing is written.
            this.view.Refreshed += (sender, e) => RefreshData();
        }

        #endregion

        #region Methods

        private void RefreshData()
        {
            view.MedicalCardTypes = Repository.GetAllRows();
        }

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        public override bool ValidateData()
        {
            bool isValid = true;

            // Clearing first lets an earlier EmptyTitle mark disappear once a title has been
            // entered.
            view.ClearError();

            // ItemToManage is read with no null check, so the view must hold an item before any
            // handler fires.
            if(String.IsNullOrEmpty(this.view.ItemToManage.Title))
            {
                isValid = false;
                view.Invalidate(MedicalCardTypeFailedOn.EmptyTitle, "The type should have a title!");
            }

            return isValid;
        }
        #endregion

        #region view's triggered methods.
        void view_Added(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                Insert(view.ItemToManage);
                RefreshData();
            }
        }

        void view_Deleted(object sender, EventArgs e)
        {
            // Deletion also needs a non-empty title: a type whose title is null or "" is neither
            // deleted nor reloaded.
            if (ValidateData())
            {
                Delete(view.ItemToManage);
                RefreshData();
            }
        }

        void view_Updated(object sender, EventArgs e)
        {
            if (ValidateData())
            {
                Update(view.ItemToManage);
                RefreshData();
            }
        }
        #endregion
    }
}
