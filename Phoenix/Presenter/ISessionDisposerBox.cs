/*
 * View contract whose discard and save events each pass along a list of sessions.
 */
using System;

using Phoenix.Model;
using Phoenix.Presenter.Events;

namespace Phoenix.Presenter
{
    public interface ISessionDisposerBox
    {
        event EventHandler<SessionEventArgs> ClickDiscard;

        event EventHandler<SessionEventArgs> ClickSave;
    }
}
