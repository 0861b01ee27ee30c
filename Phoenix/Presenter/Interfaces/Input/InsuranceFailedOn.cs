/*
 * Failure categories for insurance validation; the explicit values keep each member's integer
 * fixed.
 */
namespace Phoenix.Presenter.Interfaces.Input
{
    public enum InsuranceFailedOn
    {
        EmptyTitle = 0,
        Referenced = 1
    }
}
