namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Helpers;
    using System;
    /// <summary>
    /// Represents display user inteface that can edit reputation entities.
    /// </summary>
    public interface IReputationManager
    {
        /// <summary>
        /// Each event carries the affected reputation.
        /// </summary>
        event EventHandler<EventArgs<Reputation>> Deleted;
        event EventHandler<EventArgs<Reputation>> Inserted;
        event EventHandler<EventArgs<Reputation>> Updated;
        /// <summary>
        /// Gets or sets the reputation entity to edit.
        /// </summary>
        Reputation ItemToManage { get; set; }
        /// <summary>
        /// Gets or sets the way this control is used (insert, update or delete).
        /// </summary>
        Usage Usage { get; set; }
        /// <summary>
        /// Sets the error that occured in the user form.
        /// </summary>
        /// <param name="fail">The type of the error which occured.</param>
        /// <param name="message">The informative message about the error.</param>
        void SetError(ReputationFailedOn fail, string message);
    }
}
