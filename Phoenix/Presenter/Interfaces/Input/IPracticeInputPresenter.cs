/*
 * Contract for editing a Practice under a Usage mode, with delete, insert and update events and
 * errors keyed by PracticeFailedOn.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IPracticeInputPresenter
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;
        Practice ItemToManage { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        void SetError(PracticeFailedOn fail, string message);
    }

    public enum PracticeFailedOn
    {
        /// <summary>
        /// Explicit values fix each member's integer, so adding or reordering members leaves the
        /// existing values unchanged.
        /// </summary>
        EmptyTitle = 0,
        Referenced = 1
    }
}
