namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Manager;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Represents a manager of MedicalCardType entities.
    /// </summary>
    public interface IMedicalCardTypeManager : IManager
    {
        /// <summary>
        /// These events carry no item. Listeners read ItemToManage or reload MedicalCardTypes.
        /// </summary>
        event EventHandler Added;
        event EventHandler Deleted;
        event EventHandler Updated;
        event EventHandler Refreshed;

        /// <summary>
        /// Gets or sets the MedicalCardType to manage.
        /// </summary>
        MedicalCardType ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the list of MedicalCardType displayed.
        /// </summary>
        List<MedicalCardType> MedicalCardTypes { get; set; }

        /// <summary>
        /// Clears errors displayed.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Invalides the info the user receives about non correct informations.
        /// </summary>
        /// <param name="failure">The system of notification information.</param>
        /// <param name="errorMessage">An informative message, to alert the user.</param>
        void Invalidate(MedicalCardTypeFailedOn failure, string errorMessage);
    }
}
