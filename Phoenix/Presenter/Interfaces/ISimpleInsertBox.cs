using System;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// Represents a simple input box which could be used to create an item.
    /// </summary>
    /// <typeparam name="T">The type of the item to create.</typeparam>
    public interface ISimpleInsertBox<T>
    {
        /// <summary>
        /// SImple insert recognized that we need to add something
        /// </summary>
        event EventHandler<EventArgs<T>> Inserted;

        /// <summary>
        /// Simple insert recognized that we wish to update something.
        /// </summary>
        event EventHandler<EventArgs<T>> Updated;

        /// <summary>
        /// Gets or sets the item to insert in the database.
        /// </summary>
        /// <value>The object to update..</value>
        T ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the usage of the dialog.
        /// </summary>
        /// <value>The usage.</value>
        Usage Usage { get; set; }
    }
}
