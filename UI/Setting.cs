/*
 * Keeps three user-scoped values, an integer License and the strings Port and Port1, behind one
 * shared instance reached through Default. Each property reads and writes the settings store under
 * its own name and casts the result. When no user value exists, the DefaultSettingValue attribute
 * supplies 0, "COM1" or "COM3". Values that are set stay in memory until Save is called on the
 * instance.
 */
namespace UI
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    public sealed partial class Setting : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that access from several threads is
        /// synchronized.
        /// </summary>
        private static Setting defaultInstance = ((Setting)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Setting())));

        public static Setting Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int License
        {
            get
            {
                // The unboxing cast expects an int, which the property type and its default of 0
                // provide.
                return ((int)(this["License"]));
            }
            set
            {
                this["License"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM1")]
        public string Port
        {
            get
            {
                return ((string)(this["Port"]));
            }
            set
            {
                this["Port"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("COM3")]
        public string Port1
        {
            get
            {
                return ((string)(this["Port1"]));
            }
            set
            {
                this["Port1"] = value;
            }
        }
    }
}
