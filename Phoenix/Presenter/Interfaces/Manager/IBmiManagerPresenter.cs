/*
 * Manager contract for BMI entries. It adds to IManager a Deleted event that carries the removed
 * BMI, plus a Refreshed event.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IBmiManagerPresenter
        : IManager
    {
        event EventHandler<EventArgs<BMI>> Deleted;
        event EventHandler Refreshed;
    }
}
