namespace Phoenix.View.Interfaces
{
    /// <summary>
    /// Represents a system of notification for Macro entities.
    /// </summary>
    public enum MacroFailedOn
    {
        /// <summary>
        /// A macro needs both a title and a text.
        /// </summary>
        EmptyTitle,
        EmptyText
    }
}
