/*
 * Base for search presenters: each SearchRaised from the view starts a new named background thread
 * that shows a wait state, runs the subclass's ProcessSearch on the event value, fills the view
 * with the results and logs the elapsed time. Subclasses supply the search and the deletion.
 */
#region

using System.Collections.Generic;
using System.Threading;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.View.Interfaces;

#endregion

namespace Phoenix.Presenter.Search
{
    public abstract class Searcher<T> : Presenter
    {
        /// <summary>
        /// Uses the parameterless Presenter constructor, so the logger is named after Presenter
        /// rather than after the concrete searcher.
        /// </summary>
        protected Searcher(ISearchBox<T> presenter)
        {
            View = presenter;
            View.SearchRaised += SearchedFired;
        }

        protected ISearchBox<T> View { get; private set; }

        public abstract void Delete(T item);
        public abstract IList<T> ProcessSearch(T criterion);

        protected void SearchedFired(object sender, EventArgs<T> e)
        {
            var thr = new Thread(() =>
                                     {
                                         try
                                         {
                                         View.StartGuiWait();
                                         IReport report = Benchmark.GetReport();

                                         using (new Benchmark(report))
                                         {
                                             IList<T> criteria = ProcessSearch(e.Value);
                                             View.Fill(criteria);
                                         }

                                         Logger.DebugFormat("Search executed in {0} sec", report.ElapsedSeconds);
                                         }
                                         catch (System.Exception ex)
                                         {
                                             // Failures are only logged at debug level, so the
                                             // view is not filled and no error reaches the view.
                                             Logger.DebugFormat("Search failed: {0}", ex);
                                         }
                                         finally
                                         {
                                             // Runs on success and failure alike, so the wait
                                             // state started above is always ended.
                                             View.EndGuiWait();
                                         }
                                     });

            thr.Name = "Search thread";
            thr.Start();
        }
    }
}
