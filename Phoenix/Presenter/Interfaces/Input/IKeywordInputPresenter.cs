using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces.Input
{
    /// <summary>
    /// Act as intermediatory between the view and the database.
    /// </summary>
    public interface IKeywordInputPresenter 
    {
        /// <summary>
        /// Triggered when a keyword has been deleted.
        /// </summary>
        event EventHandler Deleted;


        /// <summary>
        /// Triggered when a new keyword have been inserted.
        /// </summary>
        event EventHandler Inserted;


        /// <summary>
        /// Triggered when a keyword has been updated.
        /// </summary>
        event EventHandler Updated;

        /// <summary>
        /// Gets or sets the keyword to manage.
        /// </summary>
        /// <value>The keyword to manage.</value>
        KeywordGroup ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the keyword groups.
        /// </summary>
        /// <value>The keyword groups.</value>
        List<KeywordGroup> KeywordGroups { get; set; }

        /// <summary>
        /// Clears the last error.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Invalidates the specified failure.
        /// </summary>
        /// <param name="failure">The failure.</param>
        /// <param name="errorMessage">The error message.</param>
        void Invalidate(KeywordGroupFailedOn failure, string errorMessage);
    }
}
