/*
 * Names the doctor type field, title or remark, that IDoctorTypeManager.SetError marks.
 */
namespace Phoenix.View.Interfaces
{
    public enum DoctorTypeFailOn
    {
        Title,
        Remark
    }
}
