using System;
using Phoenix.Presenter;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Contracts;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Model.Core.Management
{
    /// <summary>
    /// Represents the model of the 'User' object.
    /// </summary>
    public class UserModel
    {
        /// <summary>
        /// Represents the presenter.
        /// </summary>
        private IUserInputPresenter presenter;
        /// <summary>
        /// The instance of the repository.
        /// </summary>
        private IUserRepository repository = RepositoryFactory.Get<IUserRepository>();

        /// <summary>
        /// Initializes a new instance of the 'UserModel' class.
        /// </summary>
        /// <param name="presenter">The instance of the presenter.</param>
        public UserModel(IUserInputPresenter presenter)
        {
            this.presenter = presenter;
            this.presenter.ActionOccured += new EventHandler<Phoenix.Helpers.Misc.EventArgs<Phoenix.Presenter.Helpers.Usage>>((sender, e) => {
                // The event data carries the requested action, and every raised action is handled
                // on the thread that raised the event.
                ProcessAction(e.Data);
            });
        }

        /// <summary>
        /// Actions the specified action.
        /// </summary>
        /// <param name="usage">The action to execute.</param>
        private void ProcessAction(Phoenix.Presenter.Helpers.Usage usage)
        {
            switch (usage)
            {
                // Create, Update and Delete go straight to the repository, with no validation step
                // in this model.
                case Phoenix.Presenter.Helpers.Usage.Insert:
                    Insert();
                    break;
                case Phoenix.Presenter.Helpers.Usage.Update:
                    Update();
                    break;
                case Phoenix.Presenter.Helpers.Usage.Delete:
                    Delete();
                    break;
                // None is an expected value that does nothing, unlike an unknown value, which
                // fails the assertion.
                case Phoenix.Presenter.Helpers.Usage.Display:
                    break;
                default:
                    // Any enumeration value added later without a case here ends in this failure.
                    Assert.FailsOnEnumeration(usage);
                    break;
            }
        }

        /// <summary>
        /// Deletes the specific item.
        /// </summary>
        private void Delete()
        {
            // Deletes whatever item the presenter is holding at the time the action is raised.
            repository.Delete(presenter.ItemToManage);
        }

        /// <summary>
        /// Creates the specific item.
        /// </summary>
        private void Insert()
        {
            repository.Create(presenter.ItemToManage);
        }

        /// <summary>
        /// Update the specific item.
        /// </summary>
        private void Update()
        {
            repository.Update(presenter.ItemToManage);
        }
    }
}
