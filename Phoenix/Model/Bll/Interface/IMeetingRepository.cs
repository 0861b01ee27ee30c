using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IMeetingRepository : IRepository<Meeting>
    {
        void CreateOrUpdate(Meeting meeting);

        /// <summary>
        /// The meetings that overlap the days from start to end, the whole end day included.
        /// </summary>
        List<Meeting> GetMeetings(DateTime start, DateTime end);
    }
}
