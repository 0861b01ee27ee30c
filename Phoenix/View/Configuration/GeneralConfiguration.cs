/*
 * Exposes four general settings as properties that read and write Settings.Default directly, so
 * each assignment changes the live setting at once. The constructor takes a snapshot of the four
 * values in a nested Memento. Rollback writes that snapshot back through the same setters, and
 * CommitChanges persists whatever Settings.Default currently holds. SaveState must run before
 * Rollback, and the constructor ensures that it does.
 */
using System.ComponentModel;
using Phoenix.View.Properties;

namespace Phoenix.View.Configuration
{
    public sealed class GeneralConfiguration : IConfigurationMemento
    {
        #region construction

        public GeneralConfiguration()
        {
            #region Creates the memento.

            SaveState();

            #endregion
        }

        #endregion

        #region Properties

        /// <summary>
        /// A PropertyGrid shows the DisplayName and Category attributes. MaxHeight and MaxWeight
        /// carry none, so in a grid they appear under the default category with their property
        /// names.
        /// </summary>
        [DisplayName("Generic format for dates.")]
        [Category("General")]
        public string DateFormat
        {
            get
            {
                return Settings.Default.General_DateFormat;
            }

            set
            {
                Settings.Default.General_DateFormat = value;
            }
        }

        public ushort MaxHeight
        {
            get
            {
                return Settings.Default.General_MaxHeight;
            }
            set
            {
                Settings.Default.General_MaxHeight = value;
            }
        }

        public double MaxWeight
        {
            get
            {
                return Settings.Default.General_MaxWeight;
            }
            set
            {
                Settings.Default.General_MaxWeight = value;
            }
        }

        [Category("General")]
        [DisplayName("maximum size for pictures.")]
        public int PictureSizeToWarn
        {
            get
            {
                return Settings.Default.General_PictureSizeToWarn;
            }
            set
            {
                Settings.Default.General_PictureSizeToWarn = value;
            }
        }

        #endregion

        #region Memento

        internal Memento State
        {
            get; set;
        }

        /// <summary>
        /// This only persists the settings and does not refresh State. A later Rollback therefore
        /// still restores the values from construction or the last SaveState, even after they were
        /// saved.
        /// </summary>
        public void CommitChanges()
        {
            Settings.Default.Save();
        }

        public void Rollback()
        {
            // DateFormat, PictureSizeToWarn, MaxHeight and MaxWeight are held in the memento.
            DateFormat = State.DateFormat;
            PictureSizeToWarn = State.PictureSizeToWarn;
            MaxHeight = State.MaxHeight;
            MaxWeight = State.MaxWeight;
        }

        /// <summary>
        /// State is replaced with a new object rather than edited, so a Memento obtained earlier
        /// keeps its values.
        /// </summary>
        public void SaveState()
        {
            State = new Memento
            {
                PictureSizeToWarn = PictureSizeToWarn,
                DateFormat = DateFormat,
                MaxHeight = MaxHeight,
                MaxWeight = MaxWeight
            };
        }

        internal class Memento
        {
            #region Properties

            public string DateFormat { get; set; }

            public int PictureSizeToWarn { get; set; }

            public ushort MaxHeight { get; set; }

            public double MaxWeight { get; set; }

            #endregion

            #region Construction

            public Memento()
            {
            }

            #endregion
        }

        #endregion
    }
}
