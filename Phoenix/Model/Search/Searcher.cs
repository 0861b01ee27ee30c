using System;
using System.Collections.Generic;
using System.ComponentModel;

using Phoenix.Contracts;
using Phoenix.Helpers;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Interfaces.Interfaces;

namespace Phoenix.Model.Search
{
    /// <summary>
    /// Base class for all searchers used in the application.
    /// </summary>
    public abstract class Searcher<T> : Presenter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Searcher"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        protected Searcher(ISearchBox<T> view)
        {
            // The view is stored before subscribing so that the handler can always read it.
            View = view;

            // The handler stays subscribed for the life of the view; there is no unsubscribe.
            View.Searching += SearchedFired;
        }

        /// <summary>
        /// Gets the view.
        /// </summary>
        /// <value>The view.</value>
        protected ISearchBox<T> View
        {
            get;
            private set;
        }

        /// <summary>
        /// Processes the searching.
        /// </summary>
        /// <param name="criterion">The criterion.</param>
        /// <returns></returns>
        public abstract IList<T> ProcessSearch(object criterion);

        /// <summary>
        /// Deletes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public abstract void Delete(T item);

        /// <summary>
        /// Called when the user wants to perform a search.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e"></param>
        protected void SearchedFired(object sender, EventArgs<T> e)
        {
            // Each search gets its own worker, so two quick searches can run at the same time and
            // fill the view in either order.
            BackgroundWorker searchWorker = new BackgroundWorker();
            searchWorker.DoWork += (sender1, e1) =>
                                               {
                                                   // This body runs on a thread-pool thread, so
                                                   // StartGuiWait, Fill and EndGuiWait are called off
                                                   // the UI thread; the view must marshal to it itself.
                                                   View.StartGuiWait();
                                                   try
                                                   {
                                                   IReport report = Benchmark.GetReport();
                                                   IList<T> results;
                                                   // The timing covers both the repository search and
                                                   // filling the view.
                                                   using(Benchmark bk = new Benchmark(report))
                                                   {
                                                       results = ProcessSearch(View.Criterion);
                                                       View.Fill(results);
                                                   }
                                                   // If ProcessSearch or Fill throws, this line is
                                                   // skipped, and the worker stores the error in its
                                                   // result, which is logged when the worker completes.
                                                   Logger.DebugFormat("Search executed in {0} sec",report.ElapsedSeconds);
                                                   }
                                                   finally
                                                   {
                                                       View.EndGuiWait();
                                                   }
                                               };
            searchWorker.RunWorkerCompleted += (sender2, e2) =>
                                               {
                                                   if (e2.Error != null)
                                                   {
                                                       Logger.DebugFormat("Search failed: {0}", e2.Error);
                                                   }
                                               };
            searchWorker.RunWorkerAsync();
        }
    }
}
