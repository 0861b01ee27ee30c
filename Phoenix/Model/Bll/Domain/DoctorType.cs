/*
 * A titled category of doctors, adding nothing to TitledEntity.
 */
namespace Phoenix.Model.Bll.Domain
{
    public class DoctorType : TitledEntity
    {
    }
}
