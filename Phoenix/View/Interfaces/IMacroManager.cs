namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// Represents a manager able to handle Macro entities.
    /// </summary>
    public interface IMacroManager
    {
        /// <summary>
        /// These events carry no item. Listeners read ItemToManage or reload Macros.
        /// </summary>
        event EventHandler Added;
        event EventHandler Deleted;
        event EventHandler Updated;

        /// <summary>
        /// Gets or sets the Macro to manage.
        /// </summary>
        Macro ItemToManage { get; set; }

        /// <summary>
        /// Gets or sets the list of Macros to display.
        /// </summary>
        List<Macro> Macros { get; set; }

        /// <summary>
        /// Clears the display errors.
        /// </summary>
        void ClearError();

        /// <summary>
        /// Sets the failure on display messages.
        /// </summary>
        /// <param name="failure">The system of notification optional value.</param>
        /// <param name="errorMessage">The description of the failure.</param>
        void Invalidate(MacroFailedOn failure, string errorMessage);
    }
}
