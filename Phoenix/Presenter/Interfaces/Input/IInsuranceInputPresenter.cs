/*
 * Contract for an insurance input view: it edits ItemToManage according to Usage, raises Inserted,
 * Updated or Deleted, and shows errors keyed by InsuranceFailedOn.
 */
using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    public interface IInsuranceInputPresenter 
    {
        event  EventHandler Deleted;
        event  EventHandler Inserted;
        event EventHandler Updated;

        Insurance ItemToManage { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        void SetError(InsuranceFailedOn fail, string message);
    }
}
