/*
 * Contract with a single event that passes the inserted Patient to its subscribers.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IPatientInserterPresenter
    {
        event EventHandler<EventArgs<Patient>> Inserted;
    }
}
