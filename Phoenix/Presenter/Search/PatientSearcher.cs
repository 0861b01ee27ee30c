using System;
using System.Collections.Generic;
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.View.Interfaces;

namespace Phoenix.Presenter.Search
{
    /// <summary>
    /// Abstract patient searcher that implents the <see cref="Searcher"/> abstract class
    /// and simplifies the data validation process for this type of <see cref="Searcher"/>.
    /// </summary>
    public abstract class PatientSearcher : Searcher<Patient>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientSearcher"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        protected PatientSearcher(IPatientSearcher view)
            : base(view)
        { }

        #endregion

        #region Searcher Members

        /// <summary>
        /// Deletes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Delete(Patient item)
        {
            // A null patient is rejected here before any repository call is made.
            Contract.Requires(item != null, "The value of the patient to delete can't be 'null'!");
            RepositoryFactory.Get<IPatientRepository>().Delete(item);
        }

        /// <summary>
        /// Processes the search.
        /// </summary>
        /// <param name="criterion">The criterion.</param>
        /// <returns></returns>
        public override IList<Patient> ProcessSearch(Patient criterion)
        {

            IList<Patient> resultList = RepositoryFactory.Get<IPatientRepository>().Search(criterion);

            // An empty result still returns the empty list; the view is only warned.
            if (resultList.Count == 0)
                this.View.WarnOnZeroResult();

            return resultList;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Validates the data.
        /// </summary>
        /// <returns></returns>
        public bool ValidateData()
        {
            // Every check runs even after one fails, so the view can flag all invalid fields at
            // once.
            bool isValid = true;

            IPatientSearcher view = (this.View as IPatientSearcher);

            DateTime? dateOfBirth = view.Criterion.DateOfBirth;
            DateTime? inscriptionDate = view.Criterion.InscriptionDate;

            // The view checks its own criteria first; a failure there does not stop the date check
            // below.
            if (!view.ValidateCriterions())
            {
                isValid = false;
            }

            // Compared only when both dates are set; a missing date skips this rule. Equal dates
            // pass.
            if (dateOfBirth.HasValue && inscriptionDate.HasValue
                && dateOfBirth.Value > inscriptionDate.Value)
            {
                view.InvalidateInscription("The inscription date can't be bigger than the date of birth");
                isValid = false;
            }

            return isValid;
        }
        #endregion
    }
}
