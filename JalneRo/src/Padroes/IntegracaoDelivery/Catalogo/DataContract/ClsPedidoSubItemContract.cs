/*
 * Pairs a complement group with the options chosen from it for one order item;
 * ClsPedidoItemContract holds a list of these as SubItens.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "SubItem")]
    public class ClsPedidoSubItemContract
    {
        [DataMember(Name = "Complemento")]
        public ClsPedidoComplementoContract Complemento { get; set; }

        [DataMember(Name = "Itens")]
        public List<ClsPedidoSubItemItemContract> Itens { get; set; }
    }

    /// <summary>
    /// One chosen option with its id, name and price; Valor becomes 0 when the JSON omits it.
    /// </summary>
    [DataContract(Name = "Item")]
    public class ClsPedidoSubItemItemContract
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "Valor")]
        public decimal Valor { get; set; }
    }
}
