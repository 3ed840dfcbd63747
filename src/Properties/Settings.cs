/*
 * Exposes typed settings through one shared instance, and each property reads its value through
 * the ApplicationSettingsBase indexer.
 */
namespace MobileCRMWebEdition.Properties {
    
    /// <summary>
    /// Application settings, read from the applicationSettings section
    /// MobileCRMWebEdition.Properties.Settings of Web.config.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once when the class initializes, and wrapped by Synchronized so concurrent
        /// requests access it in turn.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application-scoped, so it has only a getter, and with no config entry it reads False.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SingleSignInEnabled {
            get {
                return ((bool)(this["SingleSignInEnabled"]));
            }
        }
    }
}
