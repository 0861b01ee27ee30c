using System;
using Phoenix.Helpers.Misc;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// Represent a widget which could deletes an item.
    /// 
    /// This widget has the ability to accept undo which is why we distinguish it from a delete widget.
    /// </summary>
    /// <typeparam name="T">The type of item to be deleted.</typeparam>
    public interface IDeleter<T>
    {
        /// <summary>
        /// Triggered when an item has been deleted.
        /// </summary>
        event EventHandler<EventArgs<T>> Deleted;
 
        /// <summary>
        /// Gets or sets the item to be deleted..
        /// </summary>
        /// <value>The item to be deleted.</value>
        T ItemToDelete { get; set; }
    }
}
