/*
 * Contract for editing a PathologyType under a Usage mode. It raises delete, insert and update
 * events and reports errors keyed by PathologyTypeFailedOn.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IPathologyTypeInputPresenter
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;
        PathologyType ItemToManage { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        /// <summary>
        /// SetError pairs a PathologyTypeFailedOn category with a message, and ClearError resets
        /// that state.
        /// </summary>
        void SetError(PathologyTypeFailedOn fail, string message);
    }

    public enum PathologyTypeFailedOn
    {
        NoName = 0,
        Referenced = 1
    }
}
