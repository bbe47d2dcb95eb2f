/*
 * Unit of measure of an ordered product: its name and a decimal-places count, as JSON members.
 */
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "Unidade")]
    public class ClsPedidoProdutoUnidadeContract
    {
        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "NumeroCasasDecimais")]
        public int NumeroCasasDecimais { get; set; }
    }
}
