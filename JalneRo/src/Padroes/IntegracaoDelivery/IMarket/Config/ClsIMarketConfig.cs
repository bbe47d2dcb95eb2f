/*
 * Holds the iMarket connection settings. The base URL and token are read from the key-value
 * configuration on every property access, while the endpoint suffixes, timeout and user agent are
 * fixed.
 */
using System.Net.Http.Headers;
using JalneRo.Padroes.IntegracaoDelivery.ConfigBase;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.Config
{
    public class ClsIMarketConfig : ClsConfigBase
    {
        public string url_base => ClsConfigKeyValue.GetValue<string>(ClsIMarketConfigIntegracaoDeliveryKey.URL_BASE_IMARKET);
        public string token => ClsConfigKeyValue.GetValue<string>(ClsIMarketConfigIntegracaoDeliveryKey.TOKEN_IMARKET);
        public string sufix_url_pedido => "Integracao/Pedido";
        public string sufix_url_departamento => "Integracao/Departamento";
        public string sufix_url_subdepartamento => "Integracao/SubDepartamento";
        public string sufix_url_file => "Integracao/File";
        public string sufix_url_produto => "Integracao/Produto";
        /// <summary>
        /// Both this string and AuthenticationHeader re-read the token, so a config change applies
        /// to the next request without rebuilding the object.
        /// </summary>
        public string Authorization => $"Bearer {token}";
        public AuthenticationHeaderValue AuthenticationHeader() => new AuthenticationHeaderValue("Bearer", token);
        public int time_out => 10000;
        public string use_agent => "Someone";
        /// <summary>
        /// A null or blank URL or token makes this false; the `?? false` turns a null string into
        /// false instead of a null result.
        /// </summary>
        public override bool IsValid() => (url_base?.NotIsNullOrWhiteSpace() ?? false) && (token?.NotIsNullOrWhiteSpace() ?? false);
    }

    /// <summary>
    /// Names of the configuration keys that url_base and token read.
    /// </summary>
    public class ClsIMarketConfigIntegracaoDeliveryKey
    {
        public const string URL_BASE_IMARKET = "url_base_imarket";
        public const string TOKEN_IMARKET = "token_imarket";
    }
}
