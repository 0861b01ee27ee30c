using Nini.Config;
using Phoenix.Presenter;

namespace Phoenix.View.Configuration
{
    /// <summary>
    /// Represents an IniFile.
    /// </summary>
    public class IniFile
    {
        #region Fields

        /// <summary>
        /// Is the file already loaded?
        /// </summary>
        private bool isLoaded;

        /// <summary>
        /// The source.
        /// </summary>
        private IConfigSource source = null;

        /// <summary>
        /// The section.
        /// </summary>
        private string section = string.Empty;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of the IniFile class.
        /// </summary>
        /// <param name="section">The section to parse.</param>
        public IniFile(string section)
        {
            this.section = section;
        }

        #endregion

        /// <summary>
        /// Gets the value from the key.
        /// </summary>
        /// <param name="key">The key from which the value must be retrieved.</param>
        /// <returns>The value, or null if nothing found.</returns>
        public string Get(string key)
        {
            // The file is read on the first Get only. Later calls reuse the same source, so
            // changes to the file after that are not seen.
            if (!this.isLoaded)
            {
                this.Load();
            }

            // Returns null when the key is missing from the section.
            return this.source.Configs[this.section].Get(key);
        }

        #region Private methods

        /// <summary>
        /// Loads the file.
        /// </summary>
        private void Load()
        {
            // The path comes from the "PdfLayoutPath" context entry. The cast gives null if that
            // entry is not a string.
            this.source = new IniConfigSource(AppContext.Context["PdfLayoutPath"] as string);
            // Set only after the source is built, so a load that throws is tried again on the next
            // Get.
            this.isLoaded = true;
        }

        #endregion
    }
}
