namespace Phoenix.View.Interfaces
{
    using System;
    using Phoenix.Helpers.Misc;

    /// <summary>
    /// Defines a component able to return a removed item.
    /// </summary>
    /// <typeparam name="T">The type of item removed.</typeparam>
    public interface IDeleter<T>
    {
        /// <summary>
        /// Event called when an item have been deleted.
        /// </summary>
        event EventHandler<EventArgs<T>> ItemDeleted;
    }
}
