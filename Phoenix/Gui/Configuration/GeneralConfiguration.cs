/*
 * Exposes general application settings as properties that read and write straight through to
 * Settings.Default, so an editor bound to this object changes the live settings at once. The
 * constructor snapshots four of the values into a Memento. Rollback writes that snapshot back, and
 * CommitChanges persists the current settings. The expected order is construct (or SaveState),
 * then edit, then either CommitChanges or Rollback. After a commit, SaveState must be called again
 * for a later Rollback to return to the committed values rather than the older snapshot.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using Phoenix.Gui.Properties;

namespace Phoenix.Gui.Configuration
{
    public sealed class GeneralConfiguration : IConfigurationMemento
    {
        #region "Constructor"

        /// <summary>
        /// Takes the snapshot at construction so Rollback can be called before any explicit
        /// SaveState; with State still null, Rollback would throw a NullReferenceException.
        /// </summary>
        public GeneralConfiguration()
        {
            this.SaveState();
        }

        #endregion "Constructor"

        #region "Properties"

        [Category("General")]
        [DisplayName("Generic format for dates.")]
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

        /// <summary>
        /// Unlike the neighbouring properties, this one carries no Category or DisplayName
        /// attribute, so a property grid lists it under its own name.
        /// </summary>
        public UInt16 MaxHeight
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

        public Double MaxWeight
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
        [DisplayName("Mobile number display pattern.")]
        public string MobileNumberDisplayPattern
        {
            get
            {
                return Settings.Default.General_MobileNumberDisplayPattern;
            }
            set
            {
                Settings.Default.General_MobileNumberDisplayPattern = value;
            }
        }

        [Category("General")]
        [DisplayName("Phone number display pattern.")]
        public string PhoneNumberDisplayPattern
        {
            get
            {
                return Settings.Default.General_PhoneNumberDisplayPattern;
            }
            set
            {
                Settings.Default.General_PhoneNumberDisplayPattern = value;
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

        /// <summary>
        /// Holds the snapshot from the latest SaveState; each call replaces it with a new Memento
        /// rather than updating it.
        /// </summary>
        internal Memento State { get; set; }

        #endregion "Properties"

        #region "Methods"

        /// <summary>
        /// Saves every value in Settings.Default, including ones changed elsewhere, and leaves
        /// State untouched.
        /// </summary>
        public void CommitChanges()
        {
            Settings.Default.Save();
        }

        public void Rollback()
        {
            // DateFormat, PictureSizeToWarn, MaxHeight and MaxWeight are in the memento.
            this.DateFormat = this.State.DateFormat;
            // These assignments go through the setters, so the restored values reach
            // Settings.Default but stay unsaved until CommitChanges.
            this.PictureSizeToWarn = this.State.PictureSizeToWarn;
            this.MaxHeight = this.State.MaxHeight;
            this.MaxWeight = this.State.MaxWeight;
        }

        public void SaveState()
        {
            Memento memento = new Memento();
            memento.PictureSizeToWarn = this.PictureSizeToWarn;
            memento.DateFormat = this.DateFormat;
            memento.MaxHeight = this.MaxHeight;
            memento.MaxWeight = this.MaxWeight;
            this.State = memento;
        }

        #endregion "Methods"

        internal class Memento
        {
            #region "Properties"

            public string DateFormat { get; set; }

            public int PictureSizeToWarn { get; set; }

            public UInt16 MaxHeight { get; set; }

            public Double MaxWeight { get; set; }

            #endregion "Properties"
        }
    }
}
