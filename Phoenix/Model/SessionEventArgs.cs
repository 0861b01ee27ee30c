/*
 * Carries the sessions that an action applies to. The parameterless constructor starts with an
 * empty list, so Sessions is not null.
 */
using System;
using System.Collections.Generic;

namespace Phoenix.Model
{

    public class SessionEventArgs : System.EventArgs
    {

        public SessionEventArgs(List<Session> sessions)
        {
            Sessions = sessions;
        }

        public SessionEventArgs()
        {
            Sessions = new List<Session>();
        }

        public List<Session> Sessions { get; private set; }

        

    }
}
