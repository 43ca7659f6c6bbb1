namespace KeyLease.Properties {
    
    
    /// <summary>
    /// The user's settings: the licence server address and key id to ask about, and the session
    /// token the last Node registration returned (kept across runs).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sessionToken {
            get {
                return ((string)(this["sessionToken"]));
            }
            set {
                this["sessionToken"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string key_id {
            get {
                return ((string)(this["key_id"]));
            }
            set {
                this["key_id"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string m_lc_addr {
            get {
                return ((string)(this["m_lc_addr"]));
            }
            set {
                this["m_lc_addr"] = value;
            }
        }
    }
}
