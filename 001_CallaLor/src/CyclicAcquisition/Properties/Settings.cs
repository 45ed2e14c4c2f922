/*
 * Holds the application's settings as one shared instance reached through Default, and exposes the
 * module's web service URL. Its default points at port 5555 on the loopback address.
 */
namespace CyclicAcquisition.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the new instance so that calls through it are thread-safe, and every
        /// caller shares this one object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        // The module's web services; Connect sets the real URL from the four address fields.
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5555")]
        public string CyclicAcquisition_MSXE172x_WebReference_MSXE17xx {
            get {
                // The indexer yields the configured value, or the DefaultSettingValue above when
                // none is configured.
                return ((string)(this["CyclicAcquisition_MSXE172x_WebReference_MSXE17xx"]));
            }
        }
    }
}
