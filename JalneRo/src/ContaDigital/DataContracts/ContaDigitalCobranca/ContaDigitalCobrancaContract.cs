/*
 * Describes a charge in the JSON shape of the digital-account API. Newtonsoft.Json maps each
 * snake_case key to a property, and the payment entries nest as a list of their own contract.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca
{
    public class ContaDigitalCobrancaContract
    {
        [JsonProperty("id")]
        public long IdFatura { get; set; }
        [JsonProperty("codigo_externo")]
        public string CodigoExterno { get; set; }
        [JsonProperty("nome_fantasia")]
        public string NomeFantasia { get; set; }
        [JsonProperty("origem")]
        public string Origem { get; set; }
        [JsonProperty("tipo")]
        public string Tipo { get; set; }
        [JsonProperty("valor_cobrado")]
        public decimal ValorCobrado { get; set; }
        [JsonProperty("estornavel")]
        public bool Estornavel { get; set; }
        [JsonProperty("pagamentos")]
        public List<ContaDigitalCobrancaPagamentoContract> Pagamentos { get; set; }
        /// <summary>
        /// Nullable, so a charge whose JSON lacks a billing time reads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("faturado_em")]
        public DateTime? FaturadoEm { get; set; }

    }
}
