namespace Phoenix.View.Properties
{
    /// <summary>
    /// The settings read besides those of Settings.Designer.cs: the masks of the phone and mobile
    /// number boxes of the patient manager box (View/Management/PatientManagerBox.cs), with
    /// the patterns that box gives as its defaults. Saving keeps the settings left at their
    /// defaults (see the constructor).
    /// </summary>
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes a setting that still holds its default value as an empty one, which reads
        /// back as an empty text or a zero date; each setting is set to its own value before the
        /// settings are saved, so that the file keeps it.
        /// </summary>
        public Settings()
        {
            SettingsSaving += (sender, e) =>
            {
                foreach (global::System.Configuration.SettingsProperty property in Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0000/00.00.00")]
        public string General_MobileNumberDisplayPattern {
            get {
                return ((string)(this["General_MobileNumberDisplayPattern"]));
            }
            set {
                this["General_MobileNumberDisplayPattern"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("000/00.00.00")]
        public string General_PhoneNumberDisplayPattern {
            get {
                return ((string)(this["General_PhoneNumberDisplayPattern"]));
            }
            set {
                this["General_PhoneNumberDisplayPattern"] = value;
            }
        }
    }
}
