/*
 * Base for patient searchers. ProcessSearch runs a Patient criterion against the patient
 * repository and warns the view on an empty result, and Delete removes a patient through the
 * repository. ValidateData checks the view's criterion before a search. It first lets the view
 * check its own fields, then compares the date of birth with the inscription date.
 */
using System.Collections.Generic;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using System;
using Phoenix.Presenter.Interfaces.Searcher;

namespace Phoenix.Model.Search
{
    /// <summary>
    /// Defines the behaviour of a patient's searcher.
    /// All specialisations will inherit from this class.
    /// </summary>
    public abstract class PatientSearcher : Searcher<Patient>
    {
        /// <summary>
        /// Taking an IPatientSearcher here is what lets ValidateData cast View back to that type.
        /// </summary>
        protected PatientSearcher(IPatientSearcher view) : base(view)
        {
        }

        #region Searcher<Patient> Members

        /// <summary>
        /// Deletes the specified patient.
        /// </summary>
        /// <param name="item">The patient to be deleted.</param>
        public override void Delete(Patient item)
        {
            // A null patient fails the assertion before any repository is fetched.
            Assert.IsTrue(item != null, "The value of the patient to delete can't be 'null'!");
            IPatientRepository repository = RepositoryFactory.Get<IPatientRepository>();
            repository.Delete(item);
        }

        /// <summary>
        /// Processes the searching.
        /// </summary>
        /// <param name="criterion">The criterion.</param>
        /// <returns></returns>
        public override IList<Patient> ProcessSearch(object criterion)
        {
            Patient patientCriterion = criterion as Patient;
            // A criterion that is not a Patient becomes null through the as cast and fails here.
            Assert.IsNotNull(patientCriterion, "patient", "The criterion should be a 'Patient'");
            IPatientRepository repository = RepositoryFactory.Get<IPatientRepository>();
            IList<Patient> result = repository.Search(patientCriterion);
            if (result.Count == 0)
                View.WarnOnZeroResult();
            return result;
        }

        /// <summary>
        /// Validates the data put in the view.
        /// </summary>
        /// <returns></returns>
        public bool ValidateData()
        {
            bool valid = true;
            // The constructor only accepts an IPatientSearcher, so this cast gives back the same
            // view.
            IPatientSearcher patientSearcher = View as IPatientSearcher;
            Assert.IsType(View.Criterion, typeof(Patient));
            Patient p = View.Criterion as Patient;
            // A date left at DateTime.MinValue counts as not filled in, and the comparison below
            // skips it.
            DateTime dateOfBirth = p.DateOfBirth;
            DateTime inscriptionDate = p.InscriptionDate;
            // When the view's own checks fail, the dates are not compared, so only the view's
            // errors are shown.
            if (!patientSearcher.ValidateCriterions())
                valid = false;
            else if (!DateTimeHelper.IsMinValue(dateOfBirth) && !DateTimeHelper.IsMinValue (inscriptionDate) && dateOfBirth > inscriptionDate)
            {
                    // For example, a birth date later than the inscription date, with both filled
                    // in, lands here. If either date is left at MinValue, the comparison is
                    // skipped and the criterion passes.
                    patientSearcher.InvalidateInscription("The inscription date can't be bigger than the date of birth");
                    valid = false;
            }
            return valid;
        }
        #endregion
    }
}
