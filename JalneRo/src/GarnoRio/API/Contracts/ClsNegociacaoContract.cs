/*
 * JSON shape of one negotiation: header fields plus nested customer, user, item and parcel
 * contracts. Its Id is a string. The Itens and Parcelas lists have no initializer, so they stay
 * null when the JSON omits them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsNegociacaoContract
    {
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("dataHoraCriado")]
        public DateTimeOffset DataHoraCriado { get; set; }
        [JsonProperty("cliente")]
        public ClsClienteContract Cliente { get; set; }
        [JsonProperty("usuario")]
        public ClsUsuarioContract Usuario { get; set; }
        [JsonProperty("itens")]
        public List<ClsNegociacaoItemContract> Itens { get; set; }
        [JsonProperty("parcelas")]
        public List<ClsNegociacaoParcelaContract> Parcelas { get; set; }
        [JsonProperty("descontoPercentual")]
        public decimal DescontoPercentual { get; set; }
        [JsonProperty("observacao")]
        public string Observacao { get; set; }
    }
}
