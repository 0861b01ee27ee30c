/*
 * Contract for the managers a Session fills with its patient, refreshes and shuts down.
 */
using Phoenix.Model.Bll.Domain;

namespace Phoenix.Presenter.Interfaces
{
    public interface IManager
    {
        string Description { get; }
        IconValue IconValue { get; }
        Patient Patient { get; set; }
        void RefreshData(); 
        void RefreshGui(); 
        void ShutDown(); 
    }
}
