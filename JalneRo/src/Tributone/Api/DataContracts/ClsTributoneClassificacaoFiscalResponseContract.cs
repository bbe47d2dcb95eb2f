/*
 * Top-level fiscal classification response. It carries a redirect URL, a button name and the list
 * of item cards, each described by ClsTributoneClassificacaoFiscalItemResponseContract.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneClassificacaoFiscalResponseContract
    {
        [JsonProperty("urlRedirecionamento")]
        public string UrlRedirecionamento { get; set; }

        [JsonProperty("nomeBotao")]
        public string NomeBotao { get; set; }

        /// <summary>
        /// Itens is null when the JSON omits "itens", so callers iterating it must check for null.
        /// </summary>
        [JsonProperty("itens")]
        public List<ClsTributoneClassificacaoFiscalItemResponseContract> Itens { get; set; }

        public ClsTributoneClassificacaoFiscalResponseContract(string urlRedirecionamento, string nomeBotao, List<ClsTributoneClassificacaoFiscalItemResponseContract> itens)
        {
            UrlRedirecionamento = urlRedirecionamento;
            NomeBotao = nomeBotao;
            Itens = itens;
        }
    }
}
