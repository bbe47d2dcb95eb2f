/*
 * Names one accepted payment method for a new charge as a plain string, unlike the enum used when
 * charges are read back.
 */
using JalneRo.ContaDigital.Enums;
using Newtonsoft.Json;

namespace JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca
{
    public class ContaDigitalCriarCobrancaPagamentoContract
    {
        [JsonProperty("forma_pagamento")]
        public string FormaPagamento { get; set; }

        public ContaDigitalCriarCobrancaPagamentoContract(string formaPagamento)
        {
            FormaPagamento = formaPagamento;
        }
    }
}
