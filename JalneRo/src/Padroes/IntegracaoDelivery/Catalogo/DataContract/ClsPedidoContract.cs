/*
 * Root of a full order as returned by the catalogue API and read by
 * ClsCatalogoHttpClient.GetPedido. It gathers items, customer, delivery and payment method,
 * delivery fee and coupon into one object graph. The table/tab and coupon types come from the
 * DataContracts namespace, and only DataMember properties take part in JSON.
 */
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContracts;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "Pedido")]
    public class ClsPedidoContract
    {
        [DataMember(Name = "Id")]
        public int Id { get; set; }

        [DataMember(Name = "Codigo")]
        public string Codigo { get; set; }

        /// <summary>
        /// Filled from the JSON key DataHoraCriadoTz and kept as raw text, not parsed into a date.
        /// </summary>
        [DataMember(Name = "DataHoraCriadoTz")]
        public string DataHoraCriado { get; set; }

        [DataMember(Name = "MesaComanda")]
        public ClsMesaComandaContract MesaComanda { get; set; }

        [DataMember(Name = "Itens")]
        public List<ClsPedidoItemContract> Itens { get; set; }

        [DataMember(Name = "Cliente")]
        public ClsPedidoClienteContract Cliente { get; set; }

        [DataMember(Name = "FormaEntrega")]
        public ClsPedidoFormaEntregaContract FormaEntrega { get; set; }

        [DataMember(Name = "FormaPagamento")]
        public ClsPedidoFormaPagamentoContract FormaPagamento { get; set; }

        /// <summary>
        /// Null when the key is absent, which is distinct from false.
        /// </summary>
        [DataMember(Name = "CobrancaAntecipada")]
        public bool? CobrancaAntecipada { get; set; }

        [DataMember(Name = "Total")]
        public decimal Total { get; set; }

        [DataMember(Name = "Troco")]
        public decimal Troco { get; set; }

        [DataMember(Name = "TaxaDelivery")]
        public ClsPedidoTaxaDeliveryContract TaxaDelivery { get; set; }

        /// <summary>
        /// The property name differs from its JSON key: it is filled from CupomDesconto.
        /// </summary>
        [DataMember(Name = "CupomDesconto")]
        public ClsPedidoCupomDescontoContract CupomPedido { get; set; }
    }
}
