namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Represents a manager able to manipulate MedicalCard entities.
    /// </summary>
    public interface IMedicalCardManager : IManager
    {
        /// <summary>
        /// These events carry no item. Listeners read ItemToManage.
        /// </summary>
        event EventHandler Added;
        event EventHandler Deleted;
        event EventHandler Updated;
        event EventHandler Refreshed;

        /// <summary>
        /// Gets or sets the MedicalCard to manage.
        /// </summary>
        MedicalCard ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the list of KeywordGroup available.
        /// </summary>
        List<KeywordGroup> KeywordGroups { get; set; }

        /// <summary>
        /// Gets or sets the list of Macro available.
        /// </summary>
        List<Macro> Macros { get; set; }

        /// <summary>
        /// Gets or sets the list of availabe MedicalCardType .
        /// </summary>
        List<MedicalCardType> MedicalCardTypes { get; set; }

        /// <summary>
        /// Gets or sets the Patient the user is currently wroking with.
        /// </summary>
        Patient Patient { get; set; }

        /// <summary>
        /// Clears the presence of user display errors.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Invalides informative labels in the represent the errors that dislike application rules.
        /// </summary>
        /// <param name="failure">The system of notification failure.</param>
        /// <param name="errorMessage">An informative message about the error.</param>
        void Invalidate(MedicalCardFailedOn failure, string errorMessage);
    }
}
