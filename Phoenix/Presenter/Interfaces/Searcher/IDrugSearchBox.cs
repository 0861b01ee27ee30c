/*
 * Drug search box that adds a Loading event and SetDrugTypes, which receives an array of DrugType
 * values.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Searcher
{
    public interface IDrugSearchBox
        : ISearchBox<Drug>
    {
        event EventHandler Loading;
        void SetDrugTypes(DrugType[] drugTypes);
    }
}
