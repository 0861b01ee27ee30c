/*
 * Contract for creating a pathologic event. It holds the pathologies and their types, raises
 * TypeSelected with the chosen PathologyType, and reports failures keyed by
 * PathologicEventFailedOn.
 */
using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public enum PathologicEventFailedOn
    {
        WithoutPathology = 0,
        WithoutPathologyType = 1,
        DateInFuture = 2,
        /// <summary>
        /// The two date failures cover a date in the future and an end date earlier than the start
        /// date.
        /// </summary>
        EndDateBeforeStartDate = 3
    }

    public interface IPathologicEventCreatorPresenter
    {
        event EventHandler Refreshed;
        event EventHandler<EventArgs<PathologyType>> TypeSelected;
        IEnumerable<Pathology> Pathologies { get; set; }
        IEnumerable<PathologyType> PathologyTypes { get; set; }
        void ClearErrors();
        void SetError(PathologicEventFailedOn failure, string message);
    }
}
