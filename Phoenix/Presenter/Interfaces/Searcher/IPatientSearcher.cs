/*
 * Patient search box that adds ValidateCriterions, which returns a bool, and methods to flag an
 * inscription error with a message or to clear it.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Searcher
{
    public interface IPatientSearcher
        : ISearchBox<Patient>
    {
        void ClearError();
        void InvalidateInscription(string message);
        bool ValidateCriterions();
    }
}
