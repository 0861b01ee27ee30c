/*
 * Manager contract for pathology history; it adds only an Updated event to IManager.
 */
using System;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IPathologiesHistoryPresenter
        : IManager
    {
        event EventHandler Updated;
    }
}
