namespace Phoenix.View.Interfaces
{
    using System;
    using Phoenix.Helpers.Misc;
    using Phoenix.View.Helpers;

    /// <summary>
    /// Represents a control useful for all simple entities insertion.
    /// </summary>
    public interface ISimpleInsertBox<T>
    {
        /// <summary>
        /// Each event carries the item that was inserted or updated.
        /// </summary>
        event EventHandler<EventArgs<T>> Inserted;
        event EventHandler<EventArgs<T>> Updated;
        /// <summary>
        /// Gets or sets the type of items managed by this box.
        /// </summary>
        T ItemToManage { get; set; }
        /// <summary>
        /// Decides whether saving raises Inserted or Updated.
        /// </summary>
        Usage Usage { get; set; }
    }
}
