/*
 * Failure categories for keyword group validation, covering missing keywords and missing title,
 * with fixed integer values.
 */
namespace Phoenix.Presenter.Interfaces.Input
{
    public enum KeywordGroupFailedOn
    {
        NoKeywords = 0,
        NoTitle = 1
    }
}
