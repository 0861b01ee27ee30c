/*
 * Supplies a side panel with meetings. On each refresh it loads the meetings for today into
 * presenter.TodayMeetings, and callers can also ask for the patients whose meetings fall on a
 * given date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Presenter.Interfaces;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;

namespace Phoenix.Model.Core.Management
{
    public class MeetingSideModel
    {
        private IMeetingSidePresenter presenter;
        public MeetingSideModel(IMeetingSidePresenter presenter)
        {
            this.presenter = presenter;
            presenter.Refreshed += new EventHandler(presenter_Refreshed);
        }

        /// <summary>
        /// Patients come out ordered by meeting start time, so a patient with two meetings that day
        /// appears twice.
        /// </summary>
        public IList<Patient> GetPatientsFor(DateTime dateTime)
        {
            return meetingRepository.GetMeetings(dateTime).OrderBy(meeting => meeting.StartDate).Select(
                meeting => meeting.Patient).ToList();
        }

        private IWorkMeetingRepository meetingRepository = RepositoryFactory.Get<IWorkMeetingRepository>();
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();

        private void presenter_Refreshed(object sender, EventArgs e)
        {
            presenter.TodayMeetings = meetingRepository.GetMeetings(DateTime.Today);
        }
    }
}
