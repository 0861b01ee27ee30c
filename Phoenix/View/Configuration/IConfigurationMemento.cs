/*
 * Declares saving a configuration state, then committing or rolling back changes.
 */
namespace Phoenix.View.Configuration
{
    interface IConfigurationMemento
    {
        void CommitChanges();
        void Rollback();
        void SaveState();
    }
}
