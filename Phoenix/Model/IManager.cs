namespace Phoenix.Model
{
    /// <summary>
    /// Manages something
    /// </summary>
    public interface IManager
    {
        /// <summary>
        /// Closes the specified instance.
        /// </summary>
        void Close();

        /// <summary>
        /// Saves this instance.
        /// </summary>
        void Save();
    }
}
