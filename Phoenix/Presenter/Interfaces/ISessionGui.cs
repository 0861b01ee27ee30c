/*
 * View contract around one Session, with a patient insert box, Save and Close.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Sessions;

namespace Phoenix.Presenter.Interfaces
{
    public interface ISessionGui
    {
        ISimpleInsertBox<Patient> PatientManager { get; set; }
        Session Session { get; set; }
        void Close();
        void Save();
    }
}
