namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Helpers;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Helpers;
    using System;

    /// <summary>
    /// Represents display user inteface that can edit relation types entities.
    /// </summary>
    public interface IRelationTypeManager
    {
        /// <summary>
        /// Each event carries the affected relation type.
        /// </summary>
        event EventHandler<EventArgs<RelationType>> Deleted;
        event EventHandler<EventArgs<RelationType>> Inserted;
        event EventHandler<EventArgs<RelationType>> Updated;
        /// <summary>
        /// Gets or sets the relationType entity to edit.
        /// </summary>
        RelationType ItemToManage { get; set; }
        /// <summary>
        /// Gets or sets the way this control is used (insert, update or delete).
        /// </summary>
        Usage Usage { get; set; }
        /// <summary>
        /// Sets the error that occured in the user form.
        /// </summary>
        /// <param name="failure">The type of the error which occured.</param>
        /// <param name="message">The informative message about the error.</param>
        void SetError(RelationTypeFailedOn failure, string message);
    }
}
