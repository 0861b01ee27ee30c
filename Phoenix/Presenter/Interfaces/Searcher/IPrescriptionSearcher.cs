/*
 * Prescription search box that also holds a settable Patient alongside the search contract.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Searcher
{
    public interface IPrescriptionSearcher
        : ISearchBox<Prescription>
    {
        Patient Patient { get; set; }
    }
}
