/*
 * JSON shape of one payment parcel: due date, value and payment type. It can translate its payment
 * type into the local FormaPagamentoVenda enum.
 */
using JalneRo.Comercial.Negociacao;
using Newtonsoft.Json;
using System;

namespace JalneRo.GarnoRio.API.Contracts
{
    public class ClsNegociacaoParcelaContract
    {
        [JsonProperty("dataVencimento")]
        public DateTimeOffset DataVencimento { get; set; }
        [JsonProperty("valor")]
        public decimal Valor { get; set; }
        [JsonProperty("tipoFormaPagamento")]
        public TipoFormaPagamentoContract TipoFormaPagamento { get; set; }

        /// <summary>
        /// Boleto maps to Boleto and Crediario maps to Nota_Promissoria. Any other contract value,
        /// including ones added later, falls back to Outros.
        /// </summary>
        public FormaPagamentoVenda ToFormaPagamentoVenda()
        {
            switch (TipoFormaPagamento)
            {
                case TipoFormaPagamentoContract.Boleto:

                    return FormaPagamentoVenda.Boleto;
                case TipoFormaPagamentoContract.Crediario:
                    return FormaPagamentoVenda.Nota_Promissoria;
                default:
                    return FormaPagamentoVenda.Outros;
            }
        }
    }
}
