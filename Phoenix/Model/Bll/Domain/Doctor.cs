/*
 * A Person with a specialisation given as a DoctorType.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class Doctor : Person
    {
        public DoctorType Specialisation { get; set; }
    }
}
