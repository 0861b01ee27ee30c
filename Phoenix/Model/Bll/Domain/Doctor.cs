namespace Phoenix.Model.Bll.Domain
{
    public class Doctor : Person
    {
        public Doctor()
        {
            PhonePro = MobilePro = string.Empty;
        }

        public DoctorType Specialisation { get; set; }

        public string PhonePro { get; set; }

        public string MobilePro { get; set; }
    }
}
