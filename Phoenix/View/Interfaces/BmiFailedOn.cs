/*
 * Names the BMI form check that failed; IBmiDisplay.Invalidate receives it with a message.
 */
namespace Phoenix.View.Interfaces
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
