/*
 * Declares a configuration control that can save its settings or roll back.
 */
namespace Phoenix.View.Frame.Configuration
{
    public interface IConfigurationControl
    {
        void Rollback();
        void SaveConfiguration();
    }
}
