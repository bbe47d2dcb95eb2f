/*
 * Serializable contract for one composition entry of an order, holding product id, name, price,
 * quantity and value, with wire names fixed by its attributes.
 */
using System.Runtime.Serialization;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.Catalogo
{
    /// <summary>
    /// The contract name "Composicao" replaces the class name when serialized, so renaming the
    /// class leaves the payload unchanged.
    /// </summary>
    [DataContract(Name = "Composicao")]
    public class ClsPedidoComposicaoContract
    {
        [DataMember(Name = "IdProduto")]
        public string IdProduto { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "Preco")]
        public decimal Preco { get; set; }

        [DataMember(Name = "Quantidade")]
        public decimal Quantidade { get; set; }

        [DataMember(Name = "Valor")]
        public decimal Valor { get; set; }
    }
}
