/*
 * Generic storage over DataStore.Current, which is read afresh on each call, so every repository
 * works on whichever store is open at that moment. Reads load the whole list of T and then filter
 * or sort it in memory.
 */
using System.Collections.Generic;
using System.Linq;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;

namespace Phoenix.Model.Dal.Repositories
{
    /// <summary>
    /// Reads and writes the items of one type in the opened <see cref="DataStore"/>.
    /// </summary>
    public abstract class Repository<T> : IRepository<T> where T : Entity
    {
        protected static DataStore Store
        {
            get { return DataStore.Current; }
        }

        public virtual void Create(T item)
        {
            Store.Add(item);
        }

        public void Update(T item)
        {
            // This is the same Store.Add call as Create, but Update is not virtual, so extra work
            // in an override of Create, such as linking an item, does not run here.
            Store.Add(item);
        }

        public virtual void Delete(T item)
        {
            Store.Remove(item);
        }

        public List<T> GetAllRows()
        {
            return Store.All<T>();
        }

        public List<T> GetAllRows(OrderBy orderBy)
        {
            // Only the last-name order on Person types gets its own sort; every other case sorts
            // by ToString, and the cast goes through object because T is not statically a Person.
            if (orderBy == OrderBy.LastNameAscending && typeof(Person).IsAssignableFrom(typeof(T)))
            {
                return GetAllRows().OrderBy(item => ((Person)(object)item).LastName).ToList();
            }
            return GetAllRows().OrderBy(item => item.ToString()).ToList();
        }

        public bool IsReferenced(T item)
        {
            return Store.IsReferenced(item);
        }

        public T GetById(long id)
        {
            // Scans all rows and gives the default of T when no ID matches.
            return GetAllRows().FirstOrDefault(item => item.ID == id);
        }

        /// <summary>
        /// True when the text holds the pattern, whatever the case; an empty pattern matches all.
        /// </summary>
        protected static bool Matches(string text, string pattern)
        {
            // Null text counts as empty, so Matches(null, "a") is false, while Matches("Dupont",
            // "PON") is true.
            return string.IsNullOrEmpty(pattern) || (text ?? string.Empty).ToLowerInvariant().Contains(pattern.ToLowerInvariant());
        }
    }
}
