/*
 * Contract for a doctor-type input view: it edits ItemToManage according to Usage, raises
 * Inserted, Updated or Deleted, and shows an error for each failing DoctorTypeFailOn check.
 */
using System;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;

namespace Phoenix.Presenter.Interfaces.Input
{
    public enum DoctorTypeFailOn
    {
        Title,
        RemarkIsNumber,
        Referenced
    }
    public interface IDoctorTypeInputPresenter 
    {
        event EventHandler Deleted;
        event EventHandler Inserted;
        event EventHandler Updated;

        DoctorType ItemToManage { get; set; }
        Usage Usage { get; set; }
        void ClearError();
        void Close();
        void SetError(DoctorTypeFailOn fail, string message);

    }
}
