namespace Phoenix.View.Interfaces
{
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using Phoenix.Presenter.Helpers;
    using System;

    /// <summary>
    /// Modify a family link.
    /// </summary>
    public interface IFamilyLinkDisplay
    {   
        #region Members
        event EventHandler<EventArgs<FamilyLink>> Deleted;
        event EventHandler<EventArgs<FamilyLink>> Inserted;
        event EventHandler<EventArgs<FamilyLink>> Updated;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the FamilyLink to display
        /// </summary>
        FamilyLink ItemToManage { get; set; }

        /// <summary>
        /// The two patients being linked. They must both be set and must differ, as
        /// FamilyLinkFailedOn shows.
        /// </summary>
        Patient Member1 { get; set; }
        Patient Member2 { get; set; }
        
        /// <summary>
        /// Decides which of Inserted, Updated or Deleted the form raises.
        /// </summary>
        Usage Usage { get; set; }
        #endregion

        /// <summary>
        /// Clears all displayed errors.
        /// </summary>
        void ClearErrors();
        /// <summary>
        /// Sets the display error.
        /// </summary>
        /// <param name="fail">The type of the error.</param>
        /// <param name="message">The description of the error.</param>
        void SetError(FamilyLinkFailedOn fail, string message);
    }
}
