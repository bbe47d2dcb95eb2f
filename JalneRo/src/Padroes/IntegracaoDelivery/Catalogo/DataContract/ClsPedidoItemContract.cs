/*
 * One line of an order: the product, quantity, free-text note, the chosen complements grouped in
 * SubItens, compositions and the line total, each mapped by its DataMember name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.Catalogo;
using JalneRo.Cadastros.Produto;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "Item")]
    public class ClsPedidoItemContract
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "Produto")]
        public ClsPedidoProdutoContract Produto { get; set; }

        [DataMember(Name = "Quantidade")]
        public decimal Quantidade { get; set; }

        [DataMember(Name = "Observacao")]
        public string Observacao { get; set; }

        [DataMember(Name = "SubItens")]
        public List<ClsPedidoSubItemContract> SubItens { get; set; }

        /// <summary>
        /// The line total as the API sends it; this class does not derive it from Quantidade or
        /// SubItens.
        /// </summary>
        [DataMember(Name = "Total")]
        public decimal Total { get; set; }

        [DataMember(Name = "Composicoes")]
        public List<ClsPedidoComposicaoContract> Composicoes { get; set; }
    }
}
