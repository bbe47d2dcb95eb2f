/*
 * Describes a complement group offered with a product and the options inside it; the group keeps
 * its options in Itens.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "Complemento")]
    public class ClsPedidoComplementoContract
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "Itens")]
        public List<ClsPedidoComplementoItemContract> Itens { get; set; }

        /// <summary>
        /// Nullable, so a limit missing from the JSON deserializes to null rather than 0.
        /// </summary>
        [DataMember(Name = "QuantidadeMinima")]
        public int? QuantidadeMinima { get; set; }

        [DataMember(Name = "QuantidadeMaxima")]
        public int? QuantidadeMaxima { get; set; }
    }

    [DataContract(Name = "ComplementoItem")]
    public class ClsPedidoComplementoItemContract
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        /// <summary>
        /// Price of one option; a missing value deserializes to 0.
        /// </summary>
        [DataMember(Name = "Valor")]
        public decimal Valor { get; set; }
    }
}
