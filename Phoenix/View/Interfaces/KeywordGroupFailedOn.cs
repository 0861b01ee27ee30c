namespace Phoenix.View.Interfaces
{
    /// <summary>
    /// System of notification for the display to notifiy the user about non valid KeywordGroup entries.
    /// </summary>
    public enum KeywordGroupFailedOn
    {
        /// <summary>
        /// A keyword group needs a title and at least one keyword.
        /// </summary>
        NoKeywords,

        NoTitle
    }
}
