/*
 * Saves a patient's prescriptions through the patient repository given to the Manager base. On the
 * presenter's Updated event it removes duplicate drugs from each prescription, orders the
 * prescriptions by creation date, stores the patient and redraws the GUI. GetDefaultUser asks the
 * user repository for its default user.
 */
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Model.Core.Management
{
    public class PrescriptionModel : Manager<Patient>
    {
        private IPrescriptionManagerPresenter presenter;

        public PrescriptionModel(IPrescriptionManagerPresenter presenter)
            : base(RepositoryFactory.Get<IPatientRepository>())
        {
            this.presenter = presenter;
            this.presenter.Updated += (sender, e) => this.Update();
        }

        public User GetDefaultUser()
        {
            var userRepository = RepositoryFactory.Get<IUserRepository>();
            return userRepository.GetDefaultUser();
        }

        #region Private methods

        public override bool ValidateData()
        {
            foreach (Prescription prescription in this.presenter.Patient.Prescriptions)
            {
                // Distinct relies on the drug type's equality, so duplicates are removed only as
                // that type defines them.
                prescription.Drugs = prescription.Drugs.Distinct().ToList();
            }
            // Deduplication is the only work done here, so validation never blocks the save in
            // Update.
            return true;
        }

        /// <summary>
        /// Update the prescriptions of the concerned patient.
        /// </summary>
        private void Update()
        {
            if (this.ValidateData())
            {
                // Ascending by CreationDate, so the oldest prescription comes first when stored
                // and redisplayed.
                this.presenter.Patient.Prescriptions = this.presenter.Patient.Prescriptions.OrderBy(each => each.CreationDate).ToArray();
                this.Repository.Update(this.presenter.Patient);
                this.presenter.RefreshGui();
            }
        }

        #endregion
    }
}
