// The application setting the MG registration-query client (wsCadConsultaCadastro4_MG) reads as
// its default address; the caller replaces Url with the configured address before each call.
namespace GarriLor.Properties {


    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("https://nfe.fazenda.mg.gov.br/nfe2/services/CadConsultaCadastro4")]
        public string GarriLor_wsCadConsultaCadastro4_MG_CadConsultaCadastro4 {
            get {
                return ((string)(this["GarriLor_wsCadConsultaCadastro4_MG_CadConsultaCadastro4"]));
            }
        }
    }
}
