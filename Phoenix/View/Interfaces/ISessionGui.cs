namespace Phoenix.View.Interfaces
{
    using Phoenix.Model.Bll.Domain;
    using Phoenix.View.Sessions;

    /// <summary>
    /// Provides a Gui for all the managers of a session.
    /// </summary>
    public interface ISessionGui
    {
        /// <summary>
        /// The patient editor of the shown session.
        /// </summary>
        ISimpleInsertBox<Patient> PatientManager { get; set; }
        Session Session { get; set; }
        
        void Close();
        void Save();
    }
}
