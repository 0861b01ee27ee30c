/*
 * Connects a login presenter to the user repository. The users-loading event pushes every stored
 * user row into presenter.Users. A connect request sets presenter.Succeeded from a password
 * comparison for the user carried in the event.
 */
using System;
using Phoenix.Presenter.Interfaces;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Model.Core.Management
{
    public class LoginModel
    {
        private ILoginPresenter presenter;

        public LoginModel(ILoginPresenter presenter)
        {
            this.presenter = presenter;

            this.presenter.UsersLoading += delegate
            {
                LoadUsers();
            };

            this.presenter.UserConnecting += delegate (object sender, Phoenix.Helpers.Misc.EventArgs<User> e)
            {
                Connect(e.Data);
            };
        }

        private void Connect(User user)
        {
            // Succeeded is true only when the typed password equals the chosen user's decrypted
            // password; any mismatch sets it false.
            presenter.Succeeded = presenter.Password == user.DecryptPassword();
        }

        private void LoadUsers()
        {
            presenter.Users = repository.GetAllRows();
        }

        private IUserRepository repository = RepositoryFactory.Get<IUserRepository>();
    }

}
