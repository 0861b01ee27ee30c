using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// Acts as intermediatory between the patient views and the database.
    /// </summary>
    public interface IPatientManagerPresenter : IManager
    {
        /// <summary>
        /// Triggered when the patient has been loaded.
        /// </summary>
        event EventHandler PatientLoaded;

        /// <summary>
        /// Triggered when a patient has been focused.
        /// </summary>
        event EventHandler Refreshed;

        /// <summary>
        /// Triggered when a patient has been updated.
        /// </summary>
        event EventHandler Updated;

        /// <summary>
        /// Gets or sets a value indicating whether [background work].
        /// </summary>
        /// <value><c>true</c> if [background work]; otherwise, <c>false</c>.</value>
        bool BackgroundWork { get; set; }

        /// <summary>
        /// Gets or sets the insurances.
        /// </summary>
        /// <value>The insurances.</value>
        IList<Insurance> Insurances { get; set; }

        /// <summary>
        /// Gets or sets the practices.
        /// </summary>
        /// <value>The practices.</value>
        IList<Practice> Practices { get; set; }

        /// <summary>
        /// Gets or sets the reputations.
        /// </summary>
        /// <value>The reputations.</value>
        IList<Reputation> Reputations { get; set; }
        /// <summary>
        /// Called by Session right after Patient is set; a failure is logged and does not stop the
        /// session from opening.
        /// </summary>
        void OnPatientLoaded();
    }
}
