/*
 * Medical card form errors, handed with a message to IMedicalCardManager.Invalidate.
 */
namespace Phoenix.View.Interfaces
{
    public enum MedicalCardFailedOn
    {
        EmptyTitle,
        EmptyMedicalCard, 
        EmptyType
    }
}
