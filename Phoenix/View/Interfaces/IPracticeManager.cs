namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Helpers;
    using System;

    /// <summary>
    /// Represents display user inteface that can edit practice entities.
    /// </summary>
    public interface IPracticeManager
    {
        /// <summary>
        /// Each event carries the affected practice.
        /// </summary>
        event EventHandler<EventArgs<Practice>> Deleted;
        event EventHandler<EventArgs<Practice>> Inserted;
        event EventHandler<EventArgs<Practice>> Updated;
        /// <summary>
        /// Gets or sets the practice entity to edit.
        /// </summary>
        Practice ItemToManage { get; set; }
        /// <summary>
        /// Gets or sets the way this control is used (insert, update or delete).
        /// </summary>
        Usage Usage { get; set; }
        /// <summary>
        /// Sets the error that occured in the user form.
        /// </summary>
        /// <param name="fail">The type of the error which occured.</param>
        /// <param name="message">The informative message about the error.</param>
        void SetError(PracticeFailedOn fail, string message);
    }
}
