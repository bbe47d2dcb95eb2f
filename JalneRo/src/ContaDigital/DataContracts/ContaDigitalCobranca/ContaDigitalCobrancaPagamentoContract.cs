/*
 * Describes one entry of a charge's pagamentos list and maps snake_case JSON keys to properties.
 * forma_pagamento and status are typed as enums, while the Pix and financial-institution fields
 * stay plain strings.
 */
using JalneRo.ContaDigital.Enums;
using Newtonsoft.Json;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca
{
    public class ContaDigitalCobrancaPagamentoContract
    {
        [JsonProperty("pix_qrcode")]
        public string PixQrcode { get; set; }

        [JsonProperty("forma_pagamento")]
        public EnumFormasPagamentosContaDigital FormaPagamento { get; set; }

        [JsonProperty("status")]
        public EnumStatusCobrancaContaDigital Status { get; set; }

        [JsonProperty("pix_end_to_end_id")]
        public string PixEndToEndId { get; set; }

        [JsonProperty("instituicao_financeira_cnpj")]
        public string InstituicaoFinanceiraCnpj { get; set; }

        [JsonProperty("instituicao_financeira_nome")]
        public string InstituicaoFinanceiraNome { get; set; }

    }
}
