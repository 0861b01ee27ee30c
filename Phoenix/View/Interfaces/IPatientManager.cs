/*
 * The patient edit tab, combining ISimpleInsertBox, IClosableBox and IManager. Session creates it
 * with Usage.Update and turns its Updated event into the session's Modified event. Invalidate
 * reports a PatientFailedOn value with a message.
 */
namespace Phoenix.View.Interfaces
{
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Model.Bll.Domain;
    using System.Collections.Generic;
    
    public interface IPatientManager : ISimpleInsertBox<Patient>, IClosableBox, IManager
    {   
        List<Insurance> Insurances { get; set; }
        List<Practice> Practices { get; set; }
        List<Reputation> Reputations { get; set; }
        bool ToBeDisplayed { get; }
        event System.EventHandler Refreshed;
        void UpdateData();
        void ClearError();
        void Invalidate(PatientFailedOn failed, string errorMessage);
    }
}
