using JalneRo.Tributone.Api.DataContracts;
using RestSharp;

namespace JalneRo.Tributone.Api.Resources
{
    /// <summary>
    /// Resumo das integracoes mostrado no painel do Gestor Fiscal.
    /// </summary>
    public class ClsTributoneDashboardResource
    {
        private static readonly string ENDPOINT = $"/Dashboard";

        public ClsTributoneDashboardContract Integracoes()
        {
            return ClsTributoneApiHttpClient.Request<ClsTributoneDashboardContract>(Method.GET, $"{ENDPOINT}/Integracoes");
        }
    }
}
