using System;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Presenter.Managers
{
    /// <summary>
    /// Presenter class responsible for patient deleting.
    /// </summary>
    /// <remarks>The IPatientRepository is directly acceded by this class to give a direct access to 
    /// the <see cref="IPatientRepository"/>  ClearFromRepository function.</remarks>
    public class PatientDeleter : Manager<Patient>
    {
        #region Fields

        private IDeleter<Patient> view;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientDeleter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public PatientDeleter(IDeleter<Patient> view)
            : base(RepositoryFactory.Get<IPatientRepository>())
        {
            this.view = view;

            this.view.Deleted +=
                new EventHandler<Phoenix.Helpers.Misc.EventArgs<Patient>>(view_ItemDeleted);
        }

        #endregion

        /// <summary>
        /// A deletion is valid when the view holds a patient to delete.
        /// </summary>
        public override bool ValidateData()
        {
            return view.ItemToDelete != null;
        }

        #region Private implentation

        #region View's events

        /// <summary>
        /// Purges the patient from the repository before the base Delete runs; both steps are
        /// driven by the same view event.
        /// </summary>
        private void view_ItemDeleted(object sender, Phoenix.Helpers.Misc.EventArgs<Patient> e)
        {
            // The base class stores the repository under its general type, so it is cast back to
            // reach ClearFromRepository.
            IPatientRepository repository = (Repository as IPatientRepository);

            Contract.Assert(repository != null, string.Format("The repository should be of type 'IPatientRepository" +
                " but is of type {0}'", Repository.GetType().Name));

            // This runs before Delete, so the purge happens even if Delete then fails.
            repository.ClearFromRepository(e.Data);
            Delete(e.Data);
        }

        #endregion

        #endregion
    }
}
