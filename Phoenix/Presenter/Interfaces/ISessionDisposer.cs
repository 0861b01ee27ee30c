/*
 * View contract for closing sessions: when SessionsClosing fires, SessionDisposer calls
 * StartGuiWait, closes each session in SessionsToClose, then calls EndGuiWait.
 */
using System;
using System.Collections.Generic;
using Phoenix.Presenter.Sessions;

namespace Phoenix.Presenter.Interfaces
{
    public interface ISessionDisposer
    {
        event EventHandler SessionsClosing;
        SessionCollection OpenedSessions { get; }
        List<Session> SessionsToClose { get; }
        void EndGuiWait();
        void SetOpenedSessions(SessionCollection sessions);
        void StartGuiWait();
    }
}
