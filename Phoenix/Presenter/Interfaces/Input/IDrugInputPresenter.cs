using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    /// <summary>
    /// Act as intermediatory between the view and the database.
    /// </summary>
    public interface IDrugInputPresenter 
    {
        /// <summary>
        /// Triggered when a drug have been deleted.
        /// </summary>
        event EventHandler Deleted;


        /// <summary>
        /// Triggered when a successfull insert have been nmade.
        /// </summary>
        event EventHandler Inserted;


        /// <summary>
        /// Triggered when a drug has been refreshed.
        /// </summary>
        event EventHandler Refreshed;


        /// <summary>
        /// Triggered when a drug has been updated.
        /// </summary>
        event EventHandler Updated;

        /// <summary>
        /// Gets or sets the drug to manage.
        /// </summary>
        /// <value>The drug to manage.</value>
        Drug ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the Drug types.
        /// </summary>
        /// <value>The Drug types.</value>
        List<DrugType> Types { get; set; }

        /// <summary>
        /// Gets or sets the usage for this presenter.
        /// </summary>
        /// <value>The usage.</value>
        Usage Usage { get; set; }


        /// <summary>
        /// Clears the last error.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Sets the error.
        /// </summary>
        /// <param name="fail">The fail.</param>
        /// <param name="message">The message.</param>
        void SetError(DrugFailedOn fail,string message);

    }

    /// <summary>
    /// Enumerate on which field the insert failed on.
    /// </summary>
    public enum DrugFailedOn
    {
        /// <summary>
        /// Indicate that the insert failed because no type was selected.
        /// </summary>
        NoType,

        /// <summary>
        /// Indicate that the insert failed because no name was inputted.
        /// </summary>
        NoName,

        /// <summary>
        /// Indicate that the insert failed because the drug is referenced.
        /// </summary>
        Referenced
    }
}
