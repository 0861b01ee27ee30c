/*
 * The tab for a patient's BMI entries. Session assigns its Patient, and the tab raises DeletingBMI
 * carrying the entry to remove.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Helpers.Misc;
    using Phoenix.Model.Bll.Domain;
    using System;

    public interface IBmiManager : IManager, IClosableBox
    {
        event EventHandler<EventArgs<BMI>> DeletingBMI;
        event EventHandler Refreshed;
        Patient Patient { get; set; }
    }
}
