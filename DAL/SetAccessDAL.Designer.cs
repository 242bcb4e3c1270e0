namespace DAL {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    public sealed partial class SetAccessDAL : global::System.Configuration.ApplicationSettingsBase {
        
        private static SetAccessDAL defaultInstance = ((SetAccessDAL)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SetAccessDAL())));
        
        public static SetAccessDAL Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=Nasim.mdb;")]
        public string cnnstring {
            get {
                return ((string)(this["cnnstring"]));
            }
            set {
                this["cnnstring"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public string DelaySms {
            get {
                return ((string)(this["DelaySms"]));
            }
            set {
                this["DelaySms"] = value;
            }
        }
    }
}
