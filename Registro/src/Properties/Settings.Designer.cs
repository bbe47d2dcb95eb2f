namespace Registro.Properties {
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.4.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Address of the licensing web service; it points at this machine unless the program's
        /// .config (applicationSettings, Registro.Properties.Settings) names another.
        /// </summary>
        [ApplicationScopedSetting]
        [DebuggerNonUserCode]
        [SpecialSetting(SpecialSetting.WebServiceUrl)]
        [DefaultSettingValue("http://localhost/wsLicenca/server10/server.php")]
        public string Registro_LicencasWebService_LicencasWebService {
            get {
                return (string)this["Registro_LicencasWebService_LicencasWebService"];
            }
        }
    }
}
