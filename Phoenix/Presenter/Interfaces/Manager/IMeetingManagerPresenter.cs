/*
 * Manager contract for WorkMeeting items. It exposes the meeting list and the item being managed,
 * with delete, insert, refresh and update events.
 */
using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Presenter.Interfaces.Manager
{
    public interface IMeetingManagerPresenter
        : IManager
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Refreshed;
        event EventHandler Updated;
        WorkMeeting ItemToManage { get; set; }
        IList<WorkMeeting> Meetings { get; set; }
    }
}
