/*
 * Combines the simple Picture insert box with IManager and adds a Deleted event that carries the
 * removed Picture.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IPictureManagerPresenter
        : ISimpleInsertBox<Picture>,
        IManager
    {
        event EventHandler<EventArgs<Picture>> Deleted;
    }
}
