using System.Collections.Generic;

namespace Phoenix.Model
{
    /// <summary>
    /// Allow user to select something like a registered patient
    /// </summary>
    public abstract class Searcher<T>
    {

        #region Attributes

        protected ISearchBox<T> Presenter { get; private set; }


        #endregion

        #region Constructors

        /// <summary>
        /// The presenter must not be null, since its events are subscribed here.
        /// </summary>
        protected Searcher(ISearchBox<T> presenter)
        {
            Presenter = presenter;

            // Subscribing here ties the searcher's lifetime to the presenter's; nothing in this
            // class unsubscribes.
            presenter.ItemSelected += ItemSelected;
            presenter.SearchedFired += SearchedFired;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Public entry for a selection, separate from the event handler overload of the same name.
        /// </summary>
        public abstract void ItemSelected(T item);

        public abstract IList<T> ProcessSearch(T criterion);

        #endregion

        #region Events Handling
       
        /// <summary>
        /// Occurs when an item has been selected
        /// </summary>
        protected abstract void ItemSelected(object sender, PatientEventArgs e);

        /// <summary>
        /// Occurs when a search has been submitted
        /// </summary>
        protected abstract void SearchedFired(object sender, PatientEventArgs e);

        #endregion
    }
}
