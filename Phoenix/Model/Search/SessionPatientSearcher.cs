using Phoenix.Presenter.Interfaces.Searcher;

namespace Phoenix.Model.Search
{
    /// <summary>
    /// Used to search a patient from the session point of view
    /// </summary>
    public class SessionPatientSearcher : PatientSearcher
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:SessionPatientSearcher"/> class.
        /// </summary>
        /// <param name="view">A view offering multiple ways to search a patient.</param>
        public SessionPatientSearcher(IPatientSearcher view)
            : base(view)
        {
        }
    }
}
