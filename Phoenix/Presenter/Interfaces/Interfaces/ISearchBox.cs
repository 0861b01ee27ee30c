/*
 * Generic search box over items of type T. It raises Searching, receives results through Fill,
 * brackets the work with StartGuiWait and EndGuiWait, and can warn when a search finds nothing.
 */
using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;

namespace Phoenix.Presenter.Interfaces.Interfaces
{

    public interface ISearchBox<T>
    {

        event EventHandler<EventArgs<T>> Searching;
        /// <summary>
        /// Criterion and SelectedItem are typed as object rather than T, so callers must cast them.
        /// </summary>
        object Criterion { get; }
        object SelectedItem { get; }
        void EndGuiWait();
        void Fill(IList<T> items);
        void StartGuiWait();
        void WarnOnZeroResult();

    }
}
