/*
 * Connects a calendar presenter to the meeting, work-meeting and patient repositories. The
 * constructor subscribes to the presenter's events. Each handler either reads meetings for a date
 * range and pushes them back through presenter.Display, or writes one meeting or patient straight
 * to its repository. No data is kept between calls, and the three repositories are fetched once
 * from RepositoryFactory when the instance is created.
 */
using System;
using System.Linq;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Interfaces;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Core.Management
{
    public class CalendarModel
    {
        private ICalendarPresenter presenter;
        private IMeetingRepository meetingRepository = RepositoryFactory.Get<IMeetingRepository>();
        IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
        private IWorkMeetingRepository workMeetingRepository = RepositoryFactory.Get<IWorkMeetingRepository>();

        public CalendarModel(ICalendarPresenter presenter)
        {
            this.presenter = presenter;
            // Displaying carries the range as Data1 and Data2, which are passed on unchanged as
            // start and end date.
            this.presenter.Displaying += (sender, e) => Refresh(e.Data1, e.Data2);
            // Which Update overload runs for Updated and MeetingUpdated is fixed at compile time
            // by the static type of each event's Data.
            this.presenter.Updated += (sender, e) => Update(e.Data);
            this.presenter.MeetingUpdated += (sender, e) => Update(e.Data);
            this.presenter.MeetingDeleted += (sender, e) => Delete(e.Data);
        }

        private void Delete(Meeting meeting)
        {
            meetingRepository.Delete(meeting);
        }

        /// <summary>
        /// Refreshes the items in the calendar
        /// </summary>
        private void Refresh(DateTime startDate, DateTime endDate)
        {
            var workMeetings = workMeetingRepository.GetMeetings(startDate, endDate);
            var meetings = meetingRepository.GetMeetings(startDate, endDate);

            // sort values
            workMeetings = workMeetings.OrderBy(m => m.StartDate).ToList();
            // Both lists are ordered by StartDate ascending, so the presenter receives them in
            // chronological order.
            meetings = meetings.OrderBy(m => m.StartDate).ToList();

            presenter.Display(workMeetings, meetings);
        }

        /// <summary>
        /// Updates the given meeting
        /// </summary>
        /// <param name="meeting">meeting to update</param>
        private void Update(Meeting meeting)
        {
            meetingRepository.CreateOrUpdate(meeting);
        }

        /// <summary>
        /// Updates the given patient
        /// </summary>
        /// <param name="patient">patient to update</param>
        private void Update(Patient patient)
        {
            patientRepository.Update(patient);
        }
    }
}
