/*
 * Declares the contract for editing a Macro: it exposes the item and the Macros list, raises
 * delete, insert and update events, and uses the MacroFailedOn enum to tell Invalidate which field
 * failed.
 */
using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IMacroInputPresenter
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;
        Macro ItemToManage { get; set; }
        List<Macro> Macros { get; set; }
        void ClearError();
        /// <summary>
        /// Invalidate pairs a MacroFailedOn category with a message so a single field can be
        /// flagged, and ClearError undoes it.
        /// </summary>
        void Invalidate(MacroFailedOn failure, string errorMessage);
    }

    public enum MacroFailedOn
    {
        EmptyTitle,
        EmptyText
    }
}
