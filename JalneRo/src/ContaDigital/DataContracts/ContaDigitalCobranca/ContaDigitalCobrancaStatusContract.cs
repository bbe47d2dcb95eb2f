/*
 * Carries a charge's status, its Pix end-to-end id and its nullable billing time. The polling
 * class hands instances of this type to its callback.
 */
using JalneRo.ContaDigital.Enums;
using Newtonsoft.Json;
using System;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca
{
    public class ContaDigitalCobrancaStatusContract
    {
        [JsonProperty("status")]
        public EnumStatusCobrancaContaDigital Status { get; set; }

        [JsonProperty("pix_end_to_end_id")]
        public string PixEndToEndId { get; set; }

        [JsonProperty("faturado_em")]
        public DateTime? FaturadoEm { get; set; }
    }
}
