/*
 * Runs the medical-card-type manager screen. Each Inserted, Deleted or Updated event first
 * validates the presenter's current item. It then applies the change through the base class, which
 * notifies that data changed, and reloads the full list into the presenter. A Refreshed event only
 * reloads the list.
 */
using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Bll.Interface;
using Phoenix.Model.Dal;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.Model.Management
{
	public class MedicalCardTypeModel : Manager<MedicalCardType>
	{
		private IMedicalCardTypeManagerPresenter view;
		
		public MedicalCardTypeModel(IMedicalCardTypeManagerPresenter presenter)
			: this(presenter, RepositoryFactory.Get<IMedicalCardTypeRepository>())
		{
		}
		
		/// <summary>
		/// Lets a caller supply the repository instead of the one from RepositoryFactory; the other
		/// constructor chains here.
		/// </summary>
		public MedicalCardTypeModel(IMedicalCardTypeManagerPresenter presenter, IRepository<MedicalCardType> repository) 
			: base(repository)
		{
			this.view = presenter;
			this.view.Inserted += View_Added;
			this.view.Deleted += View_Deleted;
			this.view.Updated += View_Updated;
			this.view.Refreshed += (sender, e) => RefreshData();
		}

		public override bool ValidateData()
		{
			bool result = true;
			view.ClearError();
			if (string.IsNullOrEmpty(view.ItemToManage.Title))
			{
				result = false;
				// Errors here go through Invalidate rather than SetError, under the EmptyTitle
				// key. Both a null and an empty title reach this line.
				view.Invalidate(MedicalCardTypeFailedOn.EmptyTitle, "The type should have a title!");
			}
			return result;
		}

		private void RefreshData()
		{
			view.MedicalCardTypes = Repository.GetAllRows();
		}
		

        private void View_Added(object sender, EventArgs e)
		{
			// On a failed check nothing is written and the list is not reloaded, so the presenter
			// keeps showing the error.
			if (ValidateData())
			{
				Insert(view.ItemToManage);
				RefreshData();
			}
		}
		
		private void View_Deleted(object sender, EventArgs e)
		{
			if (ValidateData())
			{
				Delete(view.ItemToManage);
				RefreshData();
			}
		}

		private void View_Updated(object sender, EventArgs e)
		{
			if (ValidateData())
			{
				Update(view.ItemToManage);
				RefreshData();
			}
		}
	}
}
