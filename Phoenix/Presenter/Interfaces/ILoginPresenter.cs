using System;
using System.Collections.Generic;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter;

namespace Phoenix.Presenter.Interfaces
{
    /// <summary>
    /// The contract for the LoginPresenter.
    /// </summary>
    public interface ILoginPresenter
    {
        /// <summary>
        /// Occurs when [user connecting].
        /// </summary>
        event EventHandler<EventArgs<User>> UserConnecting;

        /// <summary>
        /// Occurs when [users loading].
        /// </summary>
        event EventHandler UsersLoading;

        /// <summary>
        /// Gets the password.
        /// </summary>
        /// <value>The password.</value>
        string Password { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ILoginPresenter"/> is succeeded.
        /// </summary>
        /// <value><c>true</c> if succeeded; otherwise, <c>false</c>.</value>
        bool Succeeded { get; set; }

        /// <summary>
        /// Gets or sets the users.
        /// </summary>
        /// <value>The users.</value>
        List<User> Users { get; set; }
    }
}
