/*
 * Dialog for editing a WorkMeeting. It shows the patient's names read-only, plus start and end
 * times and remarks. The Meeting setter fills the fields from a meeting, and the getter writes the
 * fields back into that same meeting and builds its title. OK closes the dialog through
 * DialogResult. FormClosing then keeps the form open unless the end time is after the start time.
 */
using System;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using System.Windows.Forms;

namespace Phoenix.View.Input {
    public partial class PatientMeetingInput : Form {
        private WorkMeeting meeting;

        public PatientMeetingInput() {
            Size = MinimumSize;
            InitializeComponent();
            // Moves the end time 30 minutes past the designer's default so the first interval is
            // not empty, which FormClosing would reject.
            tdtp_EndDate.Value = tdtp_EndDate.Value.AddMinutes(30);
        }

        /// <summary>
        /// Each read overwrites the stored meeting from the fields, so a caller holding that object
        /// sees its changes. A new meeting is created only if none was assigned.
        /// </summary>
        public WorkMeeting Meeting {
            get {
                if (meeting == null) {
                    meeting = new WorkMeeting();
                }

                meeting.Patient.FirstName = ttb_FirstName.Value;
                meeting.Patient.LastName = ttb_LastName.Value;
                meeting.StartDate = tdtp_StartDate.Value;
                meeting.EndDate = tdtp_EndDate.Value;
                meeting.Remark = tmt_Remarks.Value;
                // For example, first name "ann" and last name "lee" give the title "ann LEE".
                meeting.Title = GetTitle(meeting);

                return meeting;
            }

            // The value must not be null. An empty meeting gets a 30-minute interval starting now
            // instead of its own dates.
            set {
                meeting = value;
                ttb_FirstName.Value = meeting.Patient.FirstName;
                ttb_LastName.Value = meeting.Patient.LastName;

                if (!value.IsEmpty) {
                    tdtp_StartDate.Value = meeting.StartDate;
                    tdtp_EndDate.Value = meeting.EndDate;
                } else {
                    tdtp_StartDate.Value = DateTime.Now;
                    tdtp_EndDate.Value = DateTime.Now.AddMinutes(30);
                }
                tmt_Remarks.Value = meeting.Remark;
            }
        }

        /// <summary>
        /// Does not check the order of start and end; FormClosing checks it when the dialog closes.
        /// </summary>
        public void SetTimeInterval(DateTime start, DateTime end) {
            tdtp_StartDate.Value = start;
            tdtp_EndDate.Value = end;
        }

        private void btn_OK_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.OK;
        }

        private string GetTitle(WorkMeeting meeting) {
            return string.Format("{0} {1}", meeting.Patient.FirstName, meeting.Patient.LastName.ToUpper());
        }

        /// <summary>
        /// Cancel skips the check. Otherwise an end time equal to or before the start time shows a
        /// message and keeps the dialog open.
        /// </summary>
        private void PatientMeetingInput_FormClosing(object sender, FormClosingEventArgs e) {
            if (DialogResult == DialogResult.Cancel) {
                return;
            }
            if (tdtp_EndDate.Value <= tdtp_StartDate.Value) {
                MessageBoxes.Asterisk("The begin of a meeting should be before the end!");
                e.Cancel = true;
            }
        }
    }
}
