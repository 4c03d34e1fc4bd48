/*
 * Provides typed, application-scoped access to two configuration values, a database connection
 * string and a web service URL, through one shared instance. Each property reads its value by key
 * from the settings base class; the attribute default is used when the configuration file has no
 * entry for that key.
 */
namespace DORLAVEX.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Wrapped by ApplicationSettingsBase.Synchronized, so every caller of Default shares one
        /// thread-safe instance created once.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so the setting is read-only at runtime; it is marked as a connection
        /// string so tools treat it that way.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=ADMIN-PC\\SQL2008;Initial Catalog=POS;Integrated Security=True")]
        public string POSConnectionString {
            get {
                return ((string)(this["POSConnectionString"]));
            }
        }

        /// <summary>
        /// Read by the key "DORLAVEX_DORLAVEXService_RemoteService" and marked as a web service
        /// URL.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:6162/RemoteService.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string DORLAVEX_DORLAVEXService_RemoteService {
            get {
                return ((string)(this["DORLAVEX_DORLAVEXService_RemoteService"]));
            }
        }
    }
}
