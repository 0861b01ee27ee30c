/*
 * Calls a handler with the sender and arguments, or does nothing when it is null. The delegate
 * arrives as a parameter, so the check and the call see the same value even if the event field
 * changes between them.
 */
using System;

namespace Phoenix.Helpers.Misc
{
    /// <summary>
    /// Raises an event only when it has subscribers.
    /// </summary>
    public static class EventHandlerExtensions
    {
        public static void Raise(this EventHandler handler, object sender)
        {
            Raise(handler, sender, EventArgs.Empty);
        }

        public static void Raise(this EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }

        public static void Raise<T>(this EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
