using System;
using Phoenix.Presenter;
using Phoenix.Translation;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Dal;
using Phoenix.Model.Bll.Interface;
using Phoenix.Contracts;
using AppContext = Phoenix.Presenter.AppContext;

namespace Phoenix.Model.Management
{
	/// <summary>
	/// Represents the ratios of the Doctor types.
	/// </summary>
	public class DoctorTypeModel : Manager<DoctorType>
	{
		/// <summary>
		/// Represents the presenter.
		/// </summary>
		private IDoctorTypeInputPresenter presenter;

		/// <summary>
		/// Instantiate a new instance of the DoctorTypeModel.
		/// </summary>
		/// <param name="presenter">The instance of the IDoctorTypeInputPresenter.</param>
		public DoctorTypeModel(IDoctorTypeInputPresenter presenter) : base(RepositoryFactory.Get<IDoctorTypeRepository>())
		{
			this.presenter = presenter;
			// Each handler is attached once per model instance, so one Add, Update or Delete
			// command runs only one save or delete through this model.
			this.presenter.Inserted += new EventHandler(presenter_Inserted);
			this.presenter.Updated += new EventHandler(presenter_Updated);
			this.presenter.Deleted += new EventHandler(view_Deleted);
		}

		/// <summary>
		/// Checks if the doctor type exists.
		/// </summary>
		/// <param name="doctorType">The doctor type to check the existence.</param>
		/// <returns>True if it exists otherwise false.</returns>
		public bool Exists(DoctorType doctorType)
		{
			IDoctorTypeRepository repos = Repository as IDoctorTypeRepository;
			string message = String.Format("The cast into the 'IDoctorTypeRepository' failed because the repository is a {0}", Repository.GetType().Name);
			Assert.IsTrue(repos != null, message);
			// Any match returned by the repository search counts as existing, so one duplicate or
			// several give the same true.
			if (repos.Search(doctorType).Count > 0)
			{
				return true;
			}
			return false;
		}

		#region Validate data.

		/// <summary>
		/// Check if the rule is valid or not.
		/// </summary>
		/// <returns>True if it's valid otherwise false.</returns>
		public override bool ValidateData()
		{
			bool isValid = true;
			// Only the exact empty string fails here; the two number checks below still run, so
			// one title can collect more than one error.
			if (presenter.ItemToManage.Title == String.Empty)
			{
				presenter.SetError(DoctorTypeFailOn.Title, Translator.Translate("The specialisation couldn't be empty."));
				isValid = false;
			}

			float val;
			// A title that parses as a single-precision number, such as "12" or "3.5", is refused
			// as a specialisation name.
			if (Single.TryParse(presenter.ItemToManage.Title, out val))
			{
				presenter.SetError(DoctorTypeFailOn.Title, Translator.Translate("The specialisation couldn't be a number."));
				isValid = false;
			}

			// The remark follows the same rule as the title: text that parses as a number is
			// refused.
			if (Single.TryParse(presenter.ItemToManage.Remark, out val))
			{
				presenter.SetError(DoctorTypeFailOn.RemarkIsNumber, Translator.Translate("The remark for the specialisation couldn't be a number."));
				isValid = false;
			}

			// All checks run before returning, so every failing field gets its error in one pass
			// instead of stopping at the first.
			return isValid;
		}

		#endregion

		#region Manager<T> implementation

		/// <summary>
		/// Deletes the specific doctor type.
		/// </summary>
		/// <param name="item">The doctor type to Delete.</param>
		protected override void Delete(DoctorType item)
		{
			base.Delete(item);
			// Runs after the base delete so that listeners reload lists that no longer contain the
			// removed item.
			AppContext.NotifyDataChanged();
		}

		/// <summary>
		/// Inserts the specific doctor type.
		/// </summary>
		/// <param name="item">The doctor type to Insert.</param>
		protected override void Insert(DoctorType item)
		{
			base.Insert(item);
			AppContext.NotifyDataChanged();
		}

		/// <summary>
		/// Updates the specific doctor type.
		/// </summary>
		/// <param name="item">The doctor type to update.</param>
		protected override void Update(DoctorType item)
		{
			base.Update(item);
			AppContext.NotifyDataChanged();
		}

		#endregion

		#region Events

		/// <summary>
		/// Occurs when the Add command was pressed.
		/// </summary>
		private void presenter_Inserted(object sender, System.EventArgs e)
		{
			if (ValidateData())
			{
				// Calls the base insert directly, so the override above and its change
				// notification are not part of this path.
				base.Insert(presenter.ItemToManage);
				// The input dialog closes only after a valid save; on invalid data it stays open
				// showing the errors.
				presenter.Close();
			}
		}

		/// <summary>
		/// Occurs when the Update command was pressed.
		/// </summary>
		private void presenter_Updated(object sender, System.EventArgs e)
		{
			if (ValidateData())
			{
				base.Update(presenter.ItemToManage);
				presenter.Close();
			}
		}

		/// <summary>
		/// Occurs when the Delete command was pressed.
		/// </summary>
		private void view_Deleted(object sender, System.EventArgs e)
		{
			// A referenced specialisation is kept, and the dialog stays open with the error
			// message.
			if (Repository.IsReferenced(presenter.ItemToManage))
			{
				presenter.SetError(DoctorTypeFailOn.Referenced, "Impossible to delete this item, it is referenced somewhere else.");
				return;
			}

			base.Delete(presenter.ItemToManage);
			presenter.Close();
		}

		#endregion
	}
}
