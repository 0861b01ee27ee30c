namespace Phoenix.Gui.Configuration {
    /// <summary>Represents the interface for memento configuration.</summary>
    internal interface IConfigurationMemento {
        /// <summary>Commits the changes.</summary>
        void CommitChanges();

        /// <summary>Rollbacks the current configuration to the saved state.</summary>
        void Rollback();

        /// <summary>Saves the state.</summary>
        void SaveState();
    }
}
