namespace Phoenix.Presenter.Helpers
{
    /// <summary>
    /// Represents the way a widget is being used.
    /// </summary>
    public enum Usage
    {
        /// <summary>
        /// The widget is used to display data
        /// </summary>
        Display,

        /// <summary>
        /// Insert new data.
        /// </summary>
        Insert,

        /// <summary>
        /// Update data (for example a patient).
        /// </summary>
        Update,

        /// <summary>
        /// Delete data.
        /// </summary>
        Delete
    }
}
