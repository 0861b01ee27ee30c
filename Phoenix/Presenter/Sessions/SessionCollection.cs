using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Phoenix.Contracts;

namespace Phoenix.Presenter.Sessions
{
    /// <summary>
    /// Represents a collection of session.
    /// </summary>
    public class SessionCollection : IEnumerable<Session>
    {
        #region Fields 

        /// <summary>
        /// Holds at most one session per patient ID when filled through Add; AddRange does not
        /// check this.
        /// </summary>
        private List<Session> sessionList = new List<Session>();

        #endregion
        #region Indexers

        /// <summary>
        /// Gets the <see cref="Session"/> at the specified index.
        /// </summary>
        /// <value></value>
        public Session this[int idx]
        {
            get { return sessionList[idx]; }
            // The setter does not check for duplicate patients.
            set { sessionList[idx] = value; }
        }

        #endregion
        #region Operators

        /// <summary>
        /// Converts this object to a list of sessions.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <returns></returns>
        public static implicit operator List<Session>(SessionCollection collection)
        {
            // Returns the internal list itself, so changes made to the result change this
            // collection.
            return collection.sessionList;
        }

        /// <summary>
        /// Converts list of sessions to a session collection.
        /// </summary>
        /// <param name="sessions">The sessions.</param>
        /// <returns></returns>
        public static explicit operator SessionCollection(List<Session> sessions)
        {
            var coll = new SessionCollection();
            // Goes through AddRange, so duplicates in the source list are kept.
            coll.AddRange(sessions);
            return coll;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number of sessions.
        /// </summary>
        /// <value></value>
        public int Count
        {
            get { return sessionList.Count; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the specified session.
        /// </summary>
        /// <param name="session">The session.</param>
        public void Add(Session session)
        {
           // Sessions are matched by Patient.ID; adding a second session for the same patient
           // throws instead of replacing the first.
           if (!sessionList.Exists(delegate(Session current) { return (session.Patient.ID == current.Patient.ID); }))
                sessionList.Add(session);
            else
            {
                throw new ArgumentException(
                    string.Format("The session already exist for {0}!",session.Patient));
            }
        }

        /// <summary>
        /// Adds the range.
        /// </summary>
        /// <param name="sessions">The sessions.</param>
        public void AddRange(List<Session> sessions)
        {
            // No duplicate check is made here, unlike Add.
            sessionList.AddRange(sessions);
        }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            sessionList.Clear();
        }

        /// <summary>
        /// Closes all the sessions.
        /// </summary>
        public void CloseAll()
        {
            // Closes each session but keeps it in the list; use RemoveClosedSessions to drop them
            // afterwards.
            foreach (Session session in sessionList)
                session.Close();
        }

        /// <summary>
        /// Determines whether the specified session contains session.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>
        /// 	<c>true</c> if the session is in the collection; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(Session session)
        {
            // Matches by Patient.ID, not by reference.
            return sessionList.Exists(delegate(Session current) { return current.Patient.ID == session.Patient.ID; });
        }

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        public IEnumerator<Session> GetEnumerator()
        {
            // Iterates the live list, so adding or removing during enumeration throws.
            foreach (Session item in sessionList)
            {
                yield return item;
            }
        }

        /// <summary>
        /// Refreshes all the sessions that we contain.
        /// </summary>
        public void Refresh()
        {
            foreach (Session session in sessionList)
                session.RefreshData();
        }

        /// <summary>
        /// Removes the specified session.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <returns>The number of sessions removed (0 or 1).</returns>
        public int Remove(Session session)
        {
            // The save flag is passed as true.
            return Remove(session, true);
        }

        /// <summary>
        /// Removes the specified session.
        /// </summary>
        /// <param name="session">The session.</param>
        /// <param name="save">if set to <c>true</c> [save].</param>
        /// <returns>The number of sessions removed (0 or 1).</returns>
        public int Remove(Session session, bool save)
        {
            Assert.IsTrue(session != null, "The session to remove is null!");
            // Finds the session by Patient.ID, the same match used for removal below.
            Session s = sessionList.FirstOrDefault(current => session.Patient.ID == current.Patient.ID);
            if (s != null)
                s.Close();

            // With at most one session per ID this removes 0 or 1, which the assertion below
            // checks.
            int removed = sessionList.RemoveAll(current => current.Patient.ID == session.Patient.ID);

            //A session for a patient should be unique in a collection so the number of element removed
            //should be 0 (patient not found) or 1 (session found and removed!) 
            Assert.IsTrue(removed <= 1, string.Format("{0} sessions have been deleted! Zero or one was expected.",removed));
            return removed;
        }

        /// <summary>
        /// Removes every session whose IsClosed is set.
        /// </summary>
        public void RemoveClosedSessions()
        {
            //1st step: Find the closed sessions
            var closedSessions = new List<Session>();

            // Collected first because removing from a List while iterating it with foreach throws.
            foreach (Session session in sessionList)
                if (session.IsClosed)
                    closedSessions.Add(session);

            //2nd step: remove them.
            foreach (Session session in closedSessions)
            {
                sessionList.Remove(session);
            }
        }

        #region IEnumerable Members

        /// <summary>
        /// Returns an enumerator that iterates through a collection.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Collections.IEnumerator"/> object that can be used to iterate through the collection.
        /// </returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #endregion
    }
}
