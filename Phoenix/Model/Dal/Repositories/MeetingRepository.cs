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

        public List<Meeting> GetMeetings(DateTime start, DateTime end)
        {
            return GetAllRows().Where(meeting => meeting.StartDate < end && meeting.EndDate > start).ToList();
        }
    }
}
