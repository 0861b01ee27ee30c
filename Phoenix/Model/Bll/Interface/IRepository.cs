using System.Collections.Generic;

namespace Phoenix.Model.Bll.Interface
{
    /// <summary>
    /// Reads and writes the stored items of one type.
    /// </summary>
    public interface IRepository<T>
    {
        /// <summary>
        /// Stores a new item, giving it its ID.
        /// </summary>
        void Create(T item);

        /// <summary>
        /// Saves the changes made to the item.
        /// </summary>
        void Update(T item);

        /// <summary>
        /// Removes the item from the store.
        /// </summary>
        void Delete(T item);

        List<T> GetAllRows();

        List<T> GetAllRows(OrderBy orderBy);

        /// <summary>
        /// True when another stored item points at this one.
        /// </summary>
        bool IsReferenced(T item);
    }
}
