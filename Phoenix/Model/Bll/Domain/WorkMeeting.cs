namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A meeting with a patient.
    /// </summary>
    public class WorkMeeting : Meeting
    {
        public WorkMeeting()
        {
            Patient = new Patient();
        }

        public Patient Patient { get; set; }
    }
}
