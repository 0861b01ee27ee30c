/*
 * Insurance form errors for IInsuranceManager.SetError; only an empty title is reported.
 */
namespace Phoenix.View.Interfaces
{
    public enum InsuranceFailedOn
    {
        EmptyTitle
    }
}
