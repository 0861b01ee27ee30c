/*
 * Contract for editing a Pathology. It exposes the item, the list of PathologyType choices and a
 * Usage mode, raises delete, insert, refresh and update events, and reports errors by
 * PathologyFailedOn category.
 */
using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IPathologyInputPresenter
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Refreshed;
        event EventHandler Updated;
        Pathology ItemToManage { get; set; }
        IList<PathologyType> Types { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        void SetError(PathologyFailedOn fail, string message);
    }

    public enum PathologyFailedOn
    {
        NoName = 0,
        NoType = 1,
        /// <summary>
        /// Referenced is a separate category from the missing-input cases NoName and NoType. The
        /// explicit numbers keep each member's integer fixed even if members are reordered.
        /// </summary>
        Referenced = 2
    }
}
