/*
 * Delivery fee of an order, with id, name and amount; the decimal amount becomes 0 when the JSON
 * omits it.
 */
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "TaxaDelivery")]
    public class ClsPedidoTaxaDeliveryContract
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "Valor")]
        public decimal Valor { get; set; }
    }
}
