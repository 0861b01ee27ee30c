/*
 * Searches doctors for a search box. When the box raises Searching, the Searcher base calls
 * ProcessSearch on a background worker. This class runs the doctor criterion against the doctor
 * repository and warns the view when nothing matches. It also offers the list of doctor types and
 * a direct delete.
 */
using System.Collections.Generic;

using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Model.Search
{
    /// <summary>
    /// Defines the behaviour of a doctor's searcher.
    /// </summary>
    public class DoctorSearcher : Searcher<Doctor>
    {
        public DoctorSearcher(ISearchBox<Doctor> presenter)
            : base(presenter)
        {
        }

        /// <summary>
        /// Gets the doctor types.
        /// </summary>
        /// <value>The doctor types.</value>
        public IList<DoctorType> DoctorTypes
        {
            get
            {
                // A repository is fetched and queried on each read, so every access to the
                // property runs a new query.
                IDoctorTypeRepository repository = RepositoryFactory.Get<IDoctorTypeRepository>();
                return repository.GetAllRows();
            }
        }

        #region Searcher<Doctor> Members
        /// <summary>
        /// Deletes the specified doctor.
        /// </summary>
        /// <param name="item">The doctor.</param>
        public override void Delete(Doctor item)
        {
            Assert.IsTrue(item != null, "The value of the doctor to delete can't be 'null'!");
            IDoctorRepository repository = RepositoryFactory.Get<IDoctorRepository>();
            // Deletes through a repository fetched here, not one held by the searcher, and raises
            // no data-changed notification.
            repository.Delete(item);
        }

        /// <summary>
        /// Processes the searching.
        /// </summary>
        /// <param name="criterion">The criterion.</param>
        /// <returns></returns>
        public override IList<Doctor> ProcessSearch(object criterion)
        {
            Doctor doctorCriterion = criterion as Doctor;
            // The criterion is cast with as, so a value that is not a Doctor becomes null and
            // fails the assertion.
            Assert.IsTrue(doctorCriterion != null, "The criterion should be a 'Doctor'");
            IDoctorRepository repository = RepositoryFactory.Get<IDoctorRepository>();
            IList<Doctor> result = repository.Search(doctorCriterion);
            // An empty result is still returned, and the base then fills the view with it; the
            // warning comes on top of that.
            if (result.Count == 0)
                View.WarnOnZeroResult();
            return result;
        }
        #endregion
    }
}
