/*
 * Carries one payment of an order between this system and the delivery app. DataMember fixes the
 * camelCase member names so that serializers use them instead of the property names. Two mapping
 * methods translate the app's payment type into local enums: Pix, Cartao and Crediario map one to
 * one, with Crediario becoming a promissory note, and any other value falls to Dinheiro.
 */
using JalneRo.AppEntregador.Enum;
using JalneRo.Padroes.Componentes.Pagamento;
using System;
using System.Runtime.Serialization;

namespace JalneRo.AppEntregador.DataContracts
{
    /// <summary>
    /// Forma de pagamento de um pedido trocada com o aplicativo do entregador. ExternalId e o id
    /// da parcela local; sem ele, e um pagamento recebido pelo entregador no aplicativo.
    /// </summary>
    [DataContract(Name = "FormaPagamentoAppEntregador")]
    public class ClsFormaPagamentoAppEntregadorContract
    {
        [DataMember(Name = "id")] public Guid? Id { get; set; }
        [DataMember(Name = "externalId")] public string ExternalId { get; set; }
        [DataMember(Name = "idPedido")] public Guid? IdPedido { get; set; }
        [DataMember(Name = "formaPagamento")] public EnumFormasPagamentoAppEntregador FormaPagamento { get; set; }
        [DataMember(Name = "valor")] public decimal? Valor { get; set; }
        [DataMember(Name = "contaDigitalPixEndToEndId")] public string ContaDigitalPixEndToEndId { get; set; }
        [DataMember(Name = "cnpjInstituicaoFinanceira")] public string CnpjInstituicaoFinanceira { get; set; }
        [DataMember(Name = "nomeInstituicaoFinanceira")] public string NomeInstituicaoFinanceira { get; set; }

        /// <summary>
        /// The only constructor takes every field and stores each one unchecked, nulls included.
        /// Its parameter names match the JSON names, so Json.NET can bind through it, since the
        /// class has no parameterless constructor.
        /// </summary>
        public ClsFormaPagamentoAppEntregadorContract(Guid? id, string externalId, Guid? idPedido, EnumFormasPagamentoAppEntregador formaPagamento, decimal? valor,
                                                      string contaDigitalPixEndToEndId, string cnpjInstituicaoFinanceira, string nomeInstituicaoFinanceira)
        {
            Id = id;
            ExternalId = externalId;
            IdPedido = idPedido;
            FormaPagamento = formaPagamento;
            Valor = valor;
            ContaDigitalPixEndToEndId = contaDigitalPixEndToEndId;
            CnpjInstituicaoFinanceira = cnpjInstituicaoFinanceira;
            NomeInstituicaoFinanceira = nomeInstituicaoFinanceira;
        }

        /// <summary>
        /// A forma de pagamento da parcela correspondente (crediario vira nota promissoria).
        /// </summary>
        public EnumFormasPagamento GetFormaPagamentoParcela()
        {
            switch (FormaPagamento)
            {
                case EnumFormasPagamentoAppEntregador.Pix:
                    return EnumFormasPagamento.Pix;
                case EnumFormasPagamentoAppEntregador.Cartao:
                    return EnumFormasPagamento.Cartao;
                case EnumFormasPagamentoAppEntregador.Crediario:
                    return EnumFormasPagamento.Nota_Promissoria;
                // Every value not listed, including any later added to the app enum, becomes
                // Dinheiro. For example, Crediario gives Nota_Promissoria, but an unlisted value
                // gives Dinheiro.
                default:
                    return EnumFormasPagamento.Dinheiro;
            }
        }

        /// <summary>
        /// Same mapping as GetFormaPagamentoParcela but into the troco-saida enum. A case changed
        /// in one switch must change in the other, or the parcel and the troco will disagree.
        /// </summary>
        public EnumFormaPagamentoTrocoSaida GetFormaPagamentoTrocoSaida()
        {
            switch (FormaPagamento)
            {
                case EnumFormasPagamentoAppEntregador.Pix:
                    return EnumFormaPagamentoTrocoSaida.Pix;
                case EnumFormasPagamentoAppEntregador.Cartao:
                    return EnumFormaPagamentoTrocoSaida.Cartao;
                case EnumFormasPagamentoAppEntregador.Crediario:
                    return EnumFormaPagamentoTrocoSaida.NotaPromissoria;
                default:
                    return EnumFormaPagamentoTrocoSaida.Dinheiro;
            }
        }
    }
}
