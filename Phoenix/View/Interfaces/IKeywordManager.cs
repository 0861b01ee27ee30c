namespace Phoenix.View.Interfaces
{   
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Represents a manager which control keywords management.
    /// </summary>
    public interface IKeywordManager
    {        
        /// <summary>
        /// These events carry no item. Listeners read ItemToManage or reload KeywordGroups.
        /// </summary>
        event EventHandler Added;
        event EventHandler Deleted;
        event EventHandler Updated;

        /// <summary>
        /// Gets or sets the KeywordGroup to manage.
        /// </summary>
        KeywordGroup ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the list of displayed KeywordGroup.
        /// </summary>
        List<KeywordGroup> KeywordGroups  { get; set; }

        /// <summary>
        /// Clears all errors associated to this manager.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Notifies through information labels that a control took information that were not usable.
        /// </summary>
        /// <param name="failure">System of notification to pin the bug.</param>
        /// <param name="errorMessage">An informative message about the bug.</param>
        void Invalidate(KeywordGroupFailedOn failure, string errorMessage);
    }
}
