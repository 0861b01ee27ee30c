/*
 * A patient search box that adds a Criterion patient, the selected item, criteria validation and
 * an inscription error to ISearchBox.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Model.Bll.Domain;
    
    public interface IPatientSearcher   : ISearchBox<Patient>
    {   
        Patient Criterion { get; }
        object SelectedItem { get; }
        void ClearError();
        void InvalidateInscription(string message);
        bool ValidateCriterions();
    }
}
