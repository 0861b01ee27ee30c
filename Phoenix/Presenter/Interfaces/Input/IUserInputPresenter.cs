/*
 * Contract for editing a User. It reports actions through one ActionOccured event whose argument
 * carries a Usage, instead of separate insert, update and delete events.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IUserInputPresenter
    {
        event EventHandler<EventArgs<Phoenix.Presenter.Helpers.Usage>> ActionOccured;
        User ItemToManage { get; set; }
        Phoenix.Presenter.Helpers.Usage Usage { get; set; }
    }
}
