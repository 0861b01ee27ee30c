/*
 * Describes a search view that raises search and selection events, shows a list of results and
 * warns when a search finds nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Phoenix.Bll.Domain;

namespace Phoenix.Model
{

    public interface ISearchBox<T>
    {

        Patient SelectedPatient { get;}

        event EventHandler<PatientEventArgs> ItemSelected;

        event EventHandler<PatientEventArgs> SearchedFired;

        void Fill(IList<T> items);

        void WarnOnZeroResult();
    }
}
