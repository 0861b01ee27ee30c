#region Directives


#endregion

namespace Phoenix.Main.Configuration
{
    /// <summary>
    /// Interface représentant le MEMENTO
    /// </summary>
    internal interface IConfigurationMemento
    {
        /// <summary>
        /// Restauration des précédents paramètres
        /// </summary>
        void Rollback();

        /// <summary>
        /// Stockage des paramètres courants
        /// </summary>
        void SaveState();
    };
}
