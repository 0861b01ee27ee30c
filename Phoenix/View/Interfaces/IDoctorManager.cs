/*
 * The doctor insert and update box. It takes ItemToManage, Usage and the Inserted and Updated
 * events from ISimpleInsertBox, raises AddingSpecialisation and LoadingData, and holds the
 * Specialisations list. Invalidate reports a DoctorFailOn value with a message, and ClearError
 * removes those reports.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces.Input;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    using System;
    using Phoenix.Helpers.Misc;
    /// <summary>
    /// Represents the management of Doctor entity.
    /// </summary>
    public interface IDoctorManager : ISimpleInsertBox<Doctor>
    {   
        event EventHandler AddingSpecialisation;
        event EventHandler LoadingData;
        List<DoctorType> Specialisations { get; set; }

        void ClearError();
        void Close();
        void Invalidate(DoctorFailOn failed, string message);
        void RefreshData();
    }
}
