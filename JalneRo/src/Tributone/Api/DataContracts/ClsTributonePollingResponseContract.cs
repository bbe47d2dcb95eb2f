/*
 * Holds the polling result: the number of pending synchronizations. It is returned by
 * ClsTributoneSincronizacoesResource.Polling.
 */
using Newtonsoft.Json;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributonePollingResponseContract
    {
        [JsonProperty("quantidadeSincronizacoes")]
        public long QuantidadeSincronizacoes { get; set; }

        public ClsTributonePollingResponseContract(long quantidadeSincronizacoes)
        {
            QuantidadeSincronizacoes = quantidadeSincronizacoes;
        }
    }
}
