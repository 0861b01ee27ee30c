/*
 * Saves a patient's BMI changes on behalf of a view. Refreshed saves view.Patient as it stands,
 * and DeletingBMI removes the given entry from the patient before saving. Both paths fetch an
 * IPatientRepository from RepositoryFactory and require view.Patient to be set.
 */
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;

namespace Phoenix.Presenter.Managers
{
    public class BmiManager
    {
        #region Fields

        private IBmiManager view;

        #endregion

        public BmiManager(IBmiManager view)
        {
            this.view = view;
            this.view.Refreshed += ((sender, e) => Update());
            this.view.DeletingBMI += ((sender, e) => Delete(e.Data));
        }

        #region Methods

        private void Delete(BMI bmi)
        {
            Contract.RequiresNotNullArgument(bmi, "bmi");
            Contract.Requires(view.Patient != null, "Impossible to update an patient whose is unset!");

            // The history length is read before and after Remove, and Ensures demands that it
            // shrank. For example, 3 entries before and 2 after passes; an entry not in the
            // history leaves the count unchanged and fails.
            int preUpdateCount = view.Patient.BmiHistory.Length;

            view.Patient.Remove(bmi);

            int postUpdateCount = view.Patient.BmiHistory.Length;

            // The save happens before Ensures, so the patient is written even when the count check
            // then fails.
            RepositoryFactory.Get<Model.Bll.Interface.IPatientRepository>().Update(view.Patient);

            Contract.Ensures(preUpdateCount > postUpdateCount, "No Bmi entry was deleted!");
        }

        private void Update()
        {
            Contract.Requires(view.Patient != null, "Impossible to update an patient whose is unset!");

            RepositoryFactory.Get<Model.Bll.Interface.IPatientRepository>().Update(view.Patient);
        }

        #endregion
    }
}
