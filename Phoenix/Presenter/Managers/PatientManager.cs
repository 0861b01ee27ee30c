/*
 * Presents a patient view. Inserted and Updated upper-case the event patient's last name and then
 * store it through the inherited Insert or Update; neither handler calls ValidateData.
 * ValidateData starts from the name and date-of-birth checks of ValidateMinimumData and adds
 * place-of-birth, inscription-date, e-mail, insurance, practice, reputation and date-order checks,
 * reporting each failure to the view by a PatientFailedOn key. Refreshed loads insurances,
 * reputations and practices, each sorted ascending.
 */
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Helpers;
using Phoenix.Model.Helpers;
using Phoenix.Model.Management;
using Phoenix.View.Interfaces;
using Phoenix.Translation;

namespace Phoenix.Presenter.Managers
{
    public class PatientManager : Manager<Patient>
    {
        IPatientManager view;

        public PatientManager(IPatientManager view) : base(RepositoryFactory.Get<Model.Bll.Interface.IPatientRepository>())
        {
            this.view = view;
            this.view.Inserted += new System.EventHandler<EventArgs<Patient>>(view_Inserted);
            this.view.Updated  += new System.EventHandler<EventArgs<Patient>>(view_Updated);
            this.view.Refreshed += (sender, e) => RefreshData();
        }

        #region implementation

        public override bool ValidateData()
        {
            string message;
            var patient = view.ItemToManage;

            // Errors are cleared so only this run's failures are shown; ValidateMinimumData clears
            // them again before adding its own, which loses nothing because no error has been
            // reported yet.
            view.ClearError();

            bool validation = true;
            // The minimum checks set the starting result, and every later check can only turn it
            // to false, never back to true.
            validation = ValidateMinimumData();

            // The Check helpers return false on failure and supply the text to show through
            // message, which is handed to the view as is.
            if (!Check.TextIsNotNumeric(patient.PlaceOfBirth, out message))
            {
                view.Invalidate(PatientFailedOn.PlaceOfBirthIsNumber, message);
                validation = false;
            }
            if (!Check.DateTimeIsInPast(patient.InscriptionDate, out message))
            {
                view.Invalidate(PatientFailedOn.InscriptionInFuture, message);
                validation = false;
            }
            if (!Check.Email(patient.Mail, out message))
            {
                view.Invalidate(PatientFailedOn.EmailInvalid, message);
                validation = false;
            }
            if (view.ItemToManage.Insurance == null)
            {
                view.Invalidate(PatientFailedOn.InsuranceNotSelected, "Please select an insurance for this patient");
                validation = false;
            }
            if (view.ItemToManage.Practice == null)
            {
                view.Invalidate(PatientFailedOn.PracticeNotSelected, "Please select an practice for this patient");
                validation = false;
            }

            if (view.ItemToManage.Reputation == null)
            {
                view.Invalidate(PatientFailedOn.ReputationNotSelected, "Please select an practice for this patient");
                validation = false;
            }

            // A date of birth after the inscription date fails; equal dates pass because the
            // comparison is strict.
            if(view.ItemToManage.DateOfBirth > view.ItemToManage.InscriptionDate)
            {
                view.Invalidate(PatientFailedOn.DobBiggerThanInscription, Translator.Translate("The date of birth can't be smaller than the inscription date"));
                validation = false;
            }

            return validation;
        }

        #endregion

        /// <summary>
        /// Public so a caller can run just the name and date-of-birth checks; it clears the view's
        /// errors itself, so calling it discards any earlier messages.
        /// </summary>
        public bool ValidateMinimumData()
        {
            float value;
            string msg;
            var patient = view.ItemToManage;

            view.ClearError();

            bool validation = true;
            if(string.IsNullOrEmpty(patient.LastName))
            {
                view.Invalidate(PatientFailedOn.LastNameEmpty, "The last name couldn't be empty!");
                validation = false;
            }
            if (float.TryParse(patient.LastName, out value))
            {
                view.Invalidate(PatientFailedOn.LastNameIsNumber, "The last name couldn't be a number");
            }
            if(string.IsNullOrEmpty(patient.FirstName))
            {
                view.Invalidate(PatientFailedOn.FirstNameEmpty, "The first name couldn't be empty!");
                validation = false;
            }
            if (float.TryParse(patient.FirstName, out value))
            {
                view.Invalidate(PatientFailedOn.FirstNameIsNumber, "The first name couldn' be a number");
            }
            if (!Check.DateTimeIsInPast(patient.DateOfBirth, out msg))
            {
                view.Invalidate(PatientFailedOn.DateOfBirthInFuture, msg);
                validation = false;
            }
            

            return validation;
        }

        private void RefreshData() 
        {
            // Repositories are fetched from RepositoryFactory on every refresh rather than held in
            // fields.
            view.Insurances   = RepositoryFactory.Get<Model.Bll.Interface.IInsuranceRepository>().GetAllRows(Model.Bll.Interface.OrderBy.Ascending);
            view.Reputations  = RepositoryFactory.Get<Model.Bll.Interface.IReputationRepository>().GetAllRows(Model.Bll.Interface.OrderBy.Ascending);
            view.Practices    = RepositoryFactory.Get<Model.Bll.Interface.IPracticeRepository>().GetAllRows(Model.Bll.Interface.OrderBy.Ascending);
        }

        private void PreprocessData(Patient patient)
        {
            // Changes the patient object itself, so the upper-cased name, for example "Lee"
            // becoming "LEE", is what the following Insert or Update stores.
            patient.LastName   = patient.LastName.ToUpper();
        }

        private void Save()
        {
            Update(view.ItemToManage);
        }

        /// <summary>
        /// The event's patient, not the view's ItemToManage, is what gets stored.
        /// </summary>
        private void view_Inserted(object sender, EventArgs<Patient> e)
        {
            var patient = e.Data;
            PreprocessData(patient);
            Contract.Requires(e.Data != null, "The patient manager is expecting a patient whose not null to be updatable");
            // patient.GetType() is evaluated to build the message even when the assertion holds.
            Contract.Assert(patient != null, string.Format("The specified EventArgs contains a '{0}' while a 'Patient' is expected!", patient.GetType().Name));

            Insert(e.Data);
        }

        /// <summary>
        /// Same sequence as view_Inserted but ends with Update on the event's patient.
        /// </summary>
        private void view_Updated(object sender, EventArgs<Patient> e)
        {
            var patient = e.Data;
            PreprocessData(patient);
            Contract.Requires(e.Data != null, "The patient manager is expecting a patient whose not null to be updatable");
            Contract.Assert(patient != null, string.Format("The specified EventArgs contains a '{0}' while a 'Patient' is expected!", patient.GetType().Name));

            Update(patient);
        }
    }
}
