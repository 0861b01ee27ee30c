using System;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    /// <summary>
    /// Act as intermediatory between the view and the database.
    /// </summary>
    public interface IDrugTypeInputPresenter 
    {
        /// <summary>
        /// Triggered when a drug type have been deleted.
        /// </summary>
        event EventHandler Deleted;


        /// <summary>
        /// Triggered when a successfull insert have been nmade.
        /// </summary>
        event EventHandler Inserted;


        /// <summary>
        /// Triggered when a drug type has been updated.
        /// </summary>
        event EventHandler Updated;


        /// <summary>
        /// Gets or sets the drug type to manage.
        /// </summary>
        /// <value>The drug type to manage.</value>
        DrugType ItemToManage { get; set; }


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
        void SetError(DrugTypeFailedOn fail, string message);

    }

    /// <summary>
    /// Enumerate on which field the insert failed on.
    /// </summary>
    public enum DrugTypeFailedOn
    {
        /// <summary>
        /// Indicate that the insert failed because no name was inputted.
        /// </summary>
        NoName,


        /// <summary>
        /// Indicate that the insert failed because the drug type is referenced.
        /// </summary>
        Referenced
    }
}
