using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// Contract for the side panel that lists the meetings of the current day.
    /// </summary>
    public interface IMeetingSidePresenter
    {
        /// <summary>
        /// Raised after TodayMeetings has been reloaded.
        /// </summary>
        event EventHandler Refreshed;


        /// <summary>
        /// Gets or sets the today meetings.
        /// </summary>
        /// <value>The today meetings.</value>
        IList<WorkMeeting> TodayMeetings { get; set; }
    }
}
