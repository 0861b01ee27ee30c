namespace Phoenix.View.Interfaces
{
    /// <summary>
    /// System of notification for Practice entities.
    /// </summary>
    public enum PracticeFailedOn
    {   /// <summary>
        /// Title is empty. Title is a required field.
        /// </summary>
        EmptyTitle
    }
}
