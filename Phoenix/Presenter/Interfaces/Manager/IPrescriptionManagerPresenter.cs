/*
 * Manager contract for prescriptions; it adds only an Updated event to IManager.
 */
using System;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IPrescriptionManagerPresenter
        : IManager
    {
        event EventHandler Updated;
    }
}
