/*
 * Manages one patient's meetings for a meeting manager presenter. Meetings are never written on
 * their own: insert and delete add or remove the meeting on the patient object and then save the
 * whole patient, and update saves the patient as it stands. After every write the presenter is
 * told to redraw; refresh reloads that patient's meetings.
 */
using System.Collections.Generic;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;

namespace Phoenix.Model.Management
{
    public class MeetingModel
    {
        public MeetingModel(IMeetingManagerPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.Refreshed += delegate
            {
                this.presenter.Meetings = meetingRepository.GetMeetings(this.presenter.Patient);
            };

            this.presenter.Inserted += delegate
            {
                var meeting = this.presenter.ItemToManage;
                var patient = this.presenter.Patient;

                // The change reaches storage only through the following patient update, so these
                // two steps must stay together.
                patient.Add(meeting);

                patientRepository.Update(patient);

                this.presenter.RefreshGui();
            };

            this.presenter.Updated += delegate
            {
                patientRepository.Update(this.presenter.Patient);
                this.presenter.RefreshGui();
            };

            this.presenter.Deleted += delegate
            {
                var meeting = this.presenter.ItemToManage;
                var patient = this.presenter.Patient;
                patient.Remove(meeting);

                patientRepository.Update(patient);

                this.presenter.RefreshGui();
            };
        }

        private IMeetingManagerPresenter presenter;
        private IWorkMeetingRepository meetingRepository = RepositoryFactory.Get<IWorkMeetingRepository>();
        private IPatientRepository patientRepository = RepositoryFactory.Get<IPatientRepository>();
    }
}
