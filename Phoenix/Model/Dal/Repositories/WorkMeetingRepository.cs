using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    public class WorkMeetingRepository : Repository<WorkMeeting>, IWorkMeetingRepository
    {
        /// <summary>
        /// Stores the meeting with its patient, so that it is found in the patient's meetings.
        /// </summary>
        public override void Create(WorkMeeting item)
        {
            if (item.Patient != null && !item.Patient.Meetings.Contains(item))
            {
                item.Patient.Meetings.Add(item);
            }
            base.Create(item);
        }

        public List<WorkMeeting> GetMeetings(DateTime day)
        {
            return GetMeetings(day.Date, day.Date);
        }

        public List<WorkMeeting> GetMeetings(Patient patient)
        {
            return GetAllRows().Where(meeting => meeting.Patient == patient).ToList();
        }

        /// <summary>
        /// The meetings that overlap the days from start to end, the whole end day included.
        /// </summary>
        public List<WorkMeeting> GetMeetings(DateTime start, DateTime end)
        {
            return GetAllRows().Where(meeting => MeetingRepository.Overlaps(meeting, start, end)).ToList();
        }
    }
}
