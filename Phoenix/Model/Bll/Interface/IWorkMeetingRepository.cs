/*
 * Work meeting storage with three lookups: the meetings of one day, of one patient, or of a range
 * of dates.
 */
using System;
using System.Collections.Generic;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Bll.Interface
{
    public interface IWorkMeetingRepository : IRepository<WorkMeeting>
    {
        List<WorkMeeting> GetMeetings(DateTime day);

        List<WorkMeeting> GetMeetings(Patient patient);

        List<WorkMeeting> GetMeetings(DateTime start, DateTime end);
    }
}
