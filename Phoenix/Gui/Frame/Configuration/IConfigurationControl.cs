namespace Phoenix.Gui.Frame.Configuration {
    /// <summary>Represents the configuration control for the Phoenix AIM.</summary>
    public interface IConfigurationControl {
        /// <summary>Rollbacks the changes of this component.</summary>
        void Rollback();

        /// <summary>Saves the changes of this configurations.</summary>
        void SaveConfiguration();
    }
}
