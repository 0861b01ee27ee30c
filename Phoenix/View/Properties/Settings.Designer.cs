namespace Phoenix.View.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0" +
            ".0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Tile")]
        public string SearchBox_DefaultView {
            get {
                return ((string)(this["SearchBox_DefaultView"]));
            }
            set {
                this["SearchBox_DefaultView"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1850-01-01")]
        public global::System.DateTime General_MinimumDate {
            get {
                return ((global::System.DateTime)(this["General_MinimumDate"]));
            }
            set {
                this["General_MinimumDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("172")]
        public int SearchBox_PatientCriterionPanelHeight {
            get {
                return ((int)(this["SearchBox_PatientCriterionPanelHeight"]));
            }
            set {
                this["SearchBox_PatientCriterionPanelHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("262157")]
        public int Shortcut_File_Configuration {
            get {
                return ((int)(this["Shortcut_File_Configuration"]));
            }
            set {
                this["Shortcut_File_Configuration"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("262225")]
        public int Shortcut_File_Quit {
            get {
                return ((int)(this["Shortcut_File_Quit"]));
            }
            set {
                this["Shortcut_File_Quit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("131150")]
        public int Shortcut_Session_InsertPatient {
            get {
                return ((int)(this["Shortcut_Session_InsertPatient"]));
            }
            set {
                this["Shortcut_Session_InsertPatient"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("113")]
        public int Shortcut_View_NavigationMenu {
            get {
                return ((int)(this["Shortcut_View_NavigationMenu"]));
            }
            set {
                this["Shortcut_View_NavigationMenu"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("114")]
        public float Shortcut_View_Log {
            get {
                return ((float)(this["Shortcut_View_Log"]));
            }
            set {
                this["Shortcut_View_Log"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("145")]
        public int SearchBox_DoctorCriterionPanelHeight {
            get {
                return ((int)(this["SearchBox_DoctorCriterionPanelHeight"]));
            }
            set {
                this["SearchBox_DoctorCriterionPanelHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("262232")]
        public int Shortcut_Session_CloseSession {
            get {
                return ((int)(this["Shortcut_Session_CloseSession"]));
            }
            set {
                this["Shortcut_Session_CloseSession"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("131142")]
        public int Shortcut_Session_OpenSession {
            get {
                return ((int)(this["Shortcut_Session_OpenSession"]));
            }
            set {
                this["Shortcut_Session_OpenSession"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("131118")]
        public int Shortcut_Session_DeletePatient {
            get {
                return ((int)(this["Shortcut_Session_DeletePatient"]));
            }
            set {
                this["Shortcut_Session_DeletePatient"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public int General_PictureSizeToWarn {
            get {
                return ((int)(this["General_PictureSizeToWarn"]));
            }
            set {
                this["General_PictureSizeToWarn"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dd/MM/yyyy")]
        public string General_DateFormat {
            get {
                return ((string)(this["General_DateFormat"]));
            }
            set {
                this["General_DateFormat"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("272")]
        public ushort General_MaxHeight {
            get {
                return ((ushort)(this["General_MaxHeight"]));
            }
            set {
                this["General_MaxHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("560")]
        public double General_MaxWeight {
            get {
                return ((double)(this["General_MaxWeight"]));
            }
            set {
                this["General_MaxWeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool General_ConfirmOnQuit {
            get {
                return ((bool)(this["General_ConfirmOnQuit"]));
            }
            set {
                this["General_ConfirmOnQuit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("112")]
        public int Shortcut_Help_Help {
            get {
                return ((int)(this["Shortcut_Help_Help"]));
            }
            set {
                this["Shortcut_Help_Help"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft Sans Serif, 8.25pt")]
        public global::System.Drawing.Font Editor_Font {
            get {
                return ((global::System.Drawing.Font)(this["Editor_Font"]));
            }
            set {
                this["Editor_Font"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Prescriptions.pdf")]
        public string PrescriptionPdf {
            get {
                return ((string)(this["PrescriptionPdf"]));
            }
            set {
                this["PrescriptionPdf"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MeetingHistory.pdf")]
        public string MeetingHistoryPdf {
            get {
                return ((string)(this["MeetingHistoryPdf"]));
            }
            set {
                this["MeetingHistoryPdf"] = value;
            }
        }
    }
}
