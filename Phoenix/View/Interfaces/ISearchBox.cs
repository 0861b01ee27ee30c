/*
 * A generic search form: it raises SearchRaised with a T criterion, receives results through Fill,
 * and brackets long work with StartGuiWait and EndGuiWait.
 */
namespace Phoenix.View.Interfaces
{
using Phoenix.Helpers.Misc;
    using System;
    using System.Collections.Generic;
    
    public interface ISearchBox<T>
    {   
        event EventHandler<EventArgs<T>> SearchRaised;
        void WarnOnZeroResult();
        void Fill(IList<T> items);
        void StartGuiWait();
        void EndGuiWait();
    }
}
