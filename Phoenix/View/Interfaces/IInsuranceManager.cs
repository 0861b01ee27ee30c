namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Helpers;
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Helpers;
    using System;

    /// <summary>
    /// Represents display user inteface that can edit insurance entities.
    /// </summary>
    public interface IInsuranceManager
    {
        /// <summary>
        /// Each event carries the affected insurance, so listeners don't have to read ItemToManage
        /// again.
        /// </summary>
        event EventHandler<EventArgs<Insurance>> Deleted;
        event EventHandler<EventArgs<Insurance>> Inserted;
        event EventHandler<EventArgs<Insurance>> Updated;
        /// <summary>
        /// Gets or sets the insurance entity to edit.
        /// </summary>
        Insurance ItemToManage { get; set; }
        /// <summary>
        /// Gets or sets the way this control is used (insert, update or delete).
        /// </summary>
        Usage Usage { get; set; }
        /// <summary>
        /// Sets the error that occured in the user form.
        /// </summary>
        /// <param name="fail">The type of the error which occured.</param>
        /// <param name="message">The informative message about the error.</param>
        void SetError(InsuranceFailedOn fail, string message);
    }
}
