using System.Collections.Generic;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.View.Interfaces;

namespace Phoenix.Presenter.Search
{
    /// <summary>
    /// Doctor searcher class; contains helpers methods used for searching doctors.
    /// </summary>
    public class DoctorSearcher : Searcher<Doctor>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DoctorSearcher"/> class.
        /// </summary>
        /// <param name="presenter">The presenter.</param>
        public DoctorSearcher(ISearchBox<Doctor> presenter)
            : base(presenter)
        { }

        #endregion
        #region Methods

        /// <summary>
        /// Gets the doctor types.
        /// </summary>
        /// <value>The Doctor's types.</value>
        public IList<DoctorType> DoctorTypes
        {
            get 
            {
                // Asks the repository on every read; nothing is cached.
                return RepositoryFactory.Get<IDoctorTypeRepository>().GetAllRows();
            }
        }

        /// <summary>
        /// Deletes the specified doctor.
        /// </summary>
        /// <param name="item">The doctor.</param>
        public override void Delete(Doctor item)
        {
            // A null doctor is rejected before the repository is asked to delete.
            Contract.Requires(item != null, "The value of the doctor to delete can't be 'null'!");
            RepositoryFactory.Get<IDoctorRepository>().Delete(item);
        }

        /// <summary>
        /// Processes the search.
        /// </summary>
        /// <param name="criterion">The criterion.</param>
        /// <returns></returns>
        public override IList<Doctor> ProcessSearch(Doctor criterion)
        {
            IList<Doctor> resultList = RepositoryFactory.Get<IDoctorRepository>().Search(criterion);

            // An empty result is still returned; the view only gets a warning.
            if (resultList.Count == 0)
                this.View.WarnOnZeroResult();

            return resultList;
        }

        #endregion
    }
}
