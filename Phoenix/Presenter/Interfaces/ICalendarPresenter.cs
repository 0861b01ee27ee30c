using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// A presenter about the calendar widget (Day, Week, Month).
    /// </summary>
    public interface ICalendarPresenter
    {
        /// <summary>
        /// A view tells the presenter it has just been initialized and is asking for
        /// data to fill the various empty cells.
        /// </summary>
        event EventHandler<EventArgs<DateTime, DateTime>> Displaying;
        /// <summary>
        /// Raised with the meeting that was removed, so the view can drop it.
        /// </summary>
        event EventHandler<EventArgs<Meeting>> MeetingDeleted;
        /// <summary>
        /// Raised with the meeting whose data changed.
        /// </summary>
        event EventHandler<EventArgs<Meeting>> MeetingUpdated;
        /// <summary>
        /// Raised with the patient whose data changed from the calendar.
        /// </summary>
        event EventHandler<EventArgs<Patient>> Updated;

        /// <summary>
        /// Displays the work shedule and the meetings.
        /// </summary>
        /// <param name="workMeetings">The various work shedules.</param>
        /// <param name="meetings">The meetings.</param>
        void Display(IList<WorkMeeting> workMeetings, IList<Meeting> meetings);
    }
}
