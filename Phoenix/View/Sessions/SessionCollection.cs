namespace Phoenix.View.Sessions
{
    using Phoenix.Contracts;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    /// <summary>
    /// Shortcut class for a list of sessions. Serves a little as a facade.
    /// </summary>
    public class SessionCollection : IEnumerable<Session>
    {
        #region Fields
        /// <summary>
        /// Intended to hold at most one session per patient ID. Add enforces this, but AddRange and
        /// the indexer do not.
        /// </summary>
        private List<Session> sessionList = new List<Session>();
        #endregion

        #region Indexer, Explicit, ...
        /// <summary>
        /// Gets the number of sessions.
        /// </summary>
        public int Count
        {
            get
            {
                return this.sessionList.Count;
            }
        }

        /// <summary>
        /// Get or set a session in the SessionCollection.
        /// </summary>
        /// <param name="idx">The index of the session.</param>
        /// <returns>The selected session.</returns>
        public Session this[int idx]
        {
            get
            {
                return this.sessionList[idx];
            }

            set
            {
                this.sessionList[idx] = value;
            }
        }

        /// <summary>
        /// Implicitly gets the base List{Session}
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static implicit operator List<Session>(SessionCollection collection)
        {
            return collection.sessionList;
        }

        /// <summary>
        /// Explicitly convert a List{Session} into a SessionCollection.
        /// </summary>
        /// <param name="sessions"></param>
        /// <returns></returns>
        public static explicit operator SessionCollection(List<Session> sessions)
        {
            SessionCollection sc = new SessionCollection();
            sc.AddRange(sessions);
            return sc;
        }
        #endregion
      
        #region Methods
        /// <summary>
        /// Adds a new session to this collection.
        /// </summary>
        /// <param name="session">The session to add.</param>
        /// <exception cref="ArgumentException">The session already exist.</exception>
        public void Add(Session session)
        {
            // Duplicates are detected by patient ID, not by session reference. A second session
            // for the same patient throws.
            if (!this.sessionList.Exists(current => session.Patient.ID == current.Patient.ID))
            {
                this.sessionList.Add(session);
            }
            else
                throw new ArgumentException(string.Format("The session already exist for {0}!", session.Patient));
        }

        /// <summary>
        /// Adds a range of new session to this collection.
        /// </summary>
        /// <param name="sessions">The sessionss to add.</param>
        public void AddRange(List<Session> sessions)
        {
            // Skips the per-patient duplicate check that Add performs.
            this.sessionList.AddRange(sessions);
        }

        /// <summary>
        /// Clears this collection.
        /// </summary>
        public void Clear()
        {
            this.sessionList.Clear();
        }

        /// <summary>
        /// Determines whether this collection contains a given session.
        /// </summary>
        /// <param name="session">the session to search.</param>
        /// <returns>True if the session was found.</returns>
        public bool Contains(Session session)
        {
            return this.sessionList.Exists(current => current.Patient.ID == session.Patient.ID);
        }

        /// <summary>
        /// Gets the typed enumerator of this collection.
        /// </summary>
        /// <returns>The Enumerator</returns>
        public IEnumerator<Session> GetEnumerator()
        {
            foreach (Session s in this.sessionList)
                yield return s;
            yield break;
        }

        /// <summary>
        /// Refreshes all session data.
        /// </summary>
        public void Refresh()
        {
            foreach (var session in sessionList)
                session.Refresh();
        }

        /// <summary>
        /// Removes a session and returns the number of sessions deleted.
        /// </summary>
        /// <param name="session">The session to remove.</param>
        /// <param name="save">Not used.</param>
        /// <returns>The number of sessions deleted.</returns>
        public int Remove(Session session, bool save)
        {
            Contract.Requires(session != null, "The session to remove is null!");

            // This lookup compares Patient by ID, like the removal below.
            Session found = sessionList.FirstOrDefault(current => session.Patient.ID == current.Patient.ID);
            
            if (found != null)
            {
                found.Close();
            }

            // Removes every session with this patient ID, so the count can be above one if
            // duplicates got in through AddRange.
            int removed = sessionList.RemoveAll(current => current.Patient.ID == session.Patient.ID);
            // Allows zero or one removal, so removing a session that is not in the collection
            // keeps the contract.
            Contract.Ensures(removed <= 1, string.Format("{0} sessions have been deleted! Zero or one was expected.", removed));
            return removed;
        }

        /// <summary>
        /// Removes a session and returns the number of sessions deleted.
        /// </summary>
        /// <param name="session">The session to remove.</param>
        /// <returns>The number of sessions deleted.</returns>
        public int Remove(Session session)
        {
            // The flag is ignored by the two-argument overload.
            return this.Remove(session, true);
        }

        /// <summary>
        /// Removes all sessions marked as closed in this collection.
        /// </summary>
        public void RemoveClosedSessions()
        {
            // Matches are collected first, because removing from the list while enumerating it
            // throws.
            List<Session> toRemove = new List<Session>();
            foreach (var current in this.sessionList)
            {
                if (current.IsClosed)
                    toRemove.Add(current);
            }

            foreach (var session in toRemove)
            {
                this.sessionList.Remove(session);
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        #endregion Methods
    }
}
