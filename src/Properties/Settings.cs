/*
 * Holds per-user application settings behind one shared instance. Each typed property reads or
 * writes a named entry through the ApplicationSettingsBase indexer. When no stored value exists,
 * the value from the property's DefaultSettingValue attribute is converted to the property type.
 * Changes made through the setters reach disk only when Save is called on the instance.
 */
namespace Virtual_Personal_Organizer.Properties { 
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized returns a thread-safe wrapper, so all callers of Default share one instance
        /// and one set of loaded values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int cmbPopup {
            get {
                // The indexer key must match the property name exactly, or the lookup throws; the
                // cast then unboxes the stored int.
                return ((int)(this["cmbPopup"]));
            }
            set {
                this["cmbPopup"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cbxPopup_Start {
            get {
                return ((bool)(this["cbxPopup_Start"]));
            }
            set {
                this["cbxPopup_Start"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool cbxLoeschen_Bestätigen {
            get {
                // The key contains non-ASCII letters and must be kept identical to the property
                // name above.
                return ((bool)(this["cbxLoeschen_Bestätigen"]));
            }
            set {
                this["cbxLoeschen_Bestätigen"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cbxMessage {
            get {
                return ((bool)(this["cbxMessage"]));
            }
            set {
                this["cbxMessage"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cbxAutoBackup {
            get {
                return ((bool)(this["cbxAutoBackup"]));
            }
            set {
                this["cbxAutoBackup"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool cbxSchließen {
            get {
                return ((bool)(this["cbxSchließen"]));
            }
            set {
                // The assignment changes only the in-memory value until Save runs.
                this["cbxSchließen"] = value;
            }
        }
    }
}
