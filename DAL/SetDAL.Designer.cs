namespace DAL {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    public sealed partial class SetDAL : global::System.Configuration.ApplicationSettingsBase {
        
        private static SetDAL defaultInstance = ((SetDAL)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new SetDAL())));
        
        public static SetDAL Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.1.108;Initial Catalog=Insorance;Integrated Security=False" +
            ";User=sa;Password=<password>;")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("ناشناس")]
        public string Name {
            get {
                return ((string)(this["Name"]));
            }
            set {
                this["Name"] = value;
            }
        }
    }
}
