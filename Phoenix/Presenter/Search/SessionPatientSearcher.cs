using Phoenix.Model.Bll.Domain;
using Phoenix.View.Interfaces;

namespace Phoenix.Presenter.Search
{
    /// <summary>
    /// Concrete implementation of the abstract PatientSearcher.
    /// </summary>
    public class SessionPatientSearcher : PatientSearcher
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionPatientSearcher"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public SessionPatientSearcher(IPatientSearcher view)
            : base(view)
        { }

        #endregion
    }
}
