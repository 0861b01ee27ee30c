/*
 * Identifies which BMI check failed when a view's Invalidate is called.
 */
namespace Phoenix.Presenter.Interfaces
{
    public enum BmiFailedOn
    {
        InsertDate,
        TooSmallWeight,
        TooBigWeight,
        TooSmallHeight,
        TooBigHeight
    }
}
