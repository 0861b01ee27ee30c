using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// Acts as intermediatory between the medicalcard views and the database.
    /// </summary>
    public interface IMedicalCardManagerPresenter : IManager
    {
        /// <summary>
        /// Triggered when a medicalcard category have been refreshed.
        /// </summary>
        event EventHandler Refreshed;


        /// <summary>
        /// Triggered when a medicalcard category is deleted.
        /// </summary>
        event EventHandler<EventArgs<MedicalCardType>> TypeRemoved;


        /// <summary>
        /// Triggered when a specific medicalcard category have been updated.
        /// </summary>
        event EventHandler<EventArgs<MedicalCardType>> TypeUpdated;


        /// <summary>
        /// Triggered when a successfull insert have been made.
        /// </summary>
        event EventHandler<EventArgs<MedicalCardType>> TypeCreated;


        /// <summary>
        /// Triggered when a medical card of the patient has been updated.
        /// </summary>
        event EventHandler Updated;


        /// <summary>
        /// Gets or sets the macros.
        /// </summary>
        /// <value>The macros.</value>
        IList<Macro> Macros { get; set; }


        /// <summary>
        /// Gets or sets the medicalcard category.
        /// </summary>
        /// <value>The medicalcard category.</value>
        IList<MedicalCardType> MedicalCardTypes { get; set; }


    }
}
