/*
 * Icon choices that each manager reports through its IconValue property.
 */
namespace Phoenix.Presenter.Interfaces
{
    public enum IconValue
    {
        Root,
        Patient,
        Family,
        MedicalCard,
        Bmi,
        Picture,
        Prescription,
        Pathology,
        Meeting,
        Plugin,
        None
    }
}
