using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class MeetingRepository : Repository<Meeting>, IMeetingRepository
    {
        public void CreateOrUpdate(Meeting meeting)
        {
            Store.Add(meeting);
        }

        /// <summary>
        /// The meetings that overlap the days from start to end, the whole end day included (the
        /// calendar asks for the first and the last day it shows).
        /// </summary>
        public List<Meeting> GetMeetings(DateTime start, DateTime end)
        {
            return GetAllRows().Where(meeting => Overlaps(meeting, start, end)).ToList();
        }

        /// <summary>
        /// True when the meeting overlaps the days from start to end, the whole end day included.
        /// </summary>
        internal static bool Overlaps(Meeting meeting, DateTime start, DateTime end)
        {
            return meeting.StartDate < end.Date.AddDays(1) && meeting.EndDate > start;
        }
    }
}
