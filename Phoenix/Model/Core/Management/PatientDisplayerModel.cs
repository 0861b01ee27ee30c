/*
 * Backs a patient manager presenter. It reloads the reputation, insurance and practice lookup
 * lists when the presenter refreshes, saves the current patient on update, and raises that
 * patient's counter each time one is loaded. All work is driven by presenter events subscribed in
 * the constructor. Every read and write goes through presenter.Patient, so the presenter must hold
 * the patient being edited. The three lists are kept in fields as well as handed to the presenter.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Phoenix.Model.Core.Management
{
    public class PatientDisplayerModel
    {
        #region Attributes

        private IPatientManagerPresenter presenter;
        private IInsuranceRepository insuranceRepository = RepositoryFactory.Get<IInsuranceRepository>();
        private List<Insurance> insurances = new List<Insurance>();
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
        private IPracticeRepository practiceRepository = RepositoryFactory.Get<IPracticeRepository>();
        private List<Practice> practices = new List<Practice>();
        private IReputationRepository reputationRepository = RepositoryFactory.Get<IReputationRepository>();
        private List<Reputation> reputations = new List<Reputation>();

        #endregion

        #region Constructor

        public PatientDisplayerModel(IPatientManagerPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.Refreshed += (sender, e) => this.Refresh();
            this.presenter.Updated += (sender, e) => this.Update();
            // A load with no patient is ignored. Otherwise Counter is incremented and saved at
            // once, so each load adds one to the stored value.
            this.presenter.PatientLoaded += (sender, e) =>
            {
                var currentPatient = this.presenter.Patient;
                if (currentPatient == null)
                    return;

                currentPatient.Counter++;
                this.patientRepository.Update(currentPatient);
            };
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Counts the number of unique doctors in the patient array in the presenter
        /// </summary>
        /// <param name="doctor">Doctor we want to know if it's in the array or not</param>
        /// <returns>The result of the request</returns>
        public bool CanAddDoctor(Doctor doctor)
        {
            // True when no doctor in the patient's list has the same ID, so matching is by ID
            // rather than by instance. An empty doctor list gives true.
            return this.presenter.Patient.Doctors.Where(doc => doc.ID == doctor.ID).Count() == 0;
        }

        #endregion

        #region Private methods
        /// <summary>
        /// Refresh the data in the patient manager
        /// </summary>
        private void Refresh()
        {
            using (var itemsLoader = new BackgroundWorker())
            {
                // BackgroundWork stays true while the three lists load and the GUI refreshes, and
                // is cleared only after RefreshGui returns.
                this.presenter.BackgroundWork = true;
                this.reputations = this.reputationRepository.GetAllRows(OrderBy.Name);
                this.insurances = this.insuranceRepository.GetAllRows(OrderBy.Name);
                this.practices = this.practiceRepository.GetAllRows(OrderBy.Name);

                this.presenter.Reputations = this.reputations;
                this.presenter.Insurances = this.insurances;
                this.presenter.Practices = this.practices;
                this.presenter.RefreshGui();
                this.presenter.BackgroundWork = false;
            }
        }

        /// <summary>
        /// Update the patient currently wath in the presenter
        /// </summary>
        private void Update()
        {
            // The last name is upper-cased on the presenter's patient before saving, so "abc" is
            // stored and shown as "ABC".
            this.presenter.Patient.LastName = this.presenter.Patient.LastName.ToUpper();
            this.patientRepository.Update(this.presenter.Patient);
        }

        #endregion
    }
}
