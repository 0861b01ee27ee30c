/*
 * Contract for editing a Reputation under a Usage mode. It raises delete, insert and update events
 * and reports errors through SetError keyed by ReputationFailedOn.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IReputationInputPresenter
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;
        Reputation ItemToManage { get; set; }
        Usage Usage { get; set; }
        /// <summary>
        /// Unlike the other input contracts, this one declares no ClearError, so resetting an error
        /// is not part of it.
        /// </summary>
        void SetError(ReputationFailedOn fail, string message);
    }

    public enum ReputationFailedOn
    {
        EmptyTitle = 0,
        Referenced = 1
    }
}
