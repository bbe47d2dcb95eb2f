/*
 * Product data embedded in an order item. Its composition type travels as a raw integer in a
 * private DataMember. A read-only property that is not serialized exposes it as a nullable
 * EnumTipoProdutoComposicao.
 */
using System;
using System.Runtime.Serialization;
using JalneRo.Cadastros.Produto;

namespace JalneRo.Padroes.IntegracaoDelivery.Catalogo.DataContract
{
    [DataContract(Name = "Produto")]
    public class ClsPedidoProdutoContract
    {
        [DataMember(Name = "Id")]
        public string Id { get; set; }

        [DataMember(Name = "Codigo")]
        public string Codigo { get; set; }

        [DataMember(Name = "Nome")]
        public string Nome { get; set; }

        [DataMember(Name = "DescricaoCompleta")]
        public string DescricaoCompleta { get; set; }

        [DataMember(Name = "IdCategoria")]
        public string IdCategoria { get; set; }

        [DataMember(Name = "Unidade")]
        public ClsPedidoProdutoUnidadeContract Unidade { get; set; }

        /// <summary>
        /// Price is a double, unlike the decimal totals elsewhere in the order.
        /// </summary>
        [DataMember(Name = "Preco")]
        public double Preco { get; set; }

        /// <summary>
        /// Private, yet filled from the TipoProdutoComposicao key, because Newtonsoft reads
        /// non-public members that carry DataMember.
        /// </summary>
        [DataMember(Name = "TipoProdutoComposicao")]
        private int? TipoProdutoComposicaoValue { get; set; }

        public EnumTipoProdutoComposicao? TipoProdutoComposicao
        {
            get
            {
                // Null stays null, 1 gives Normal and 2 gives Multisabores; 0, 3 or any other
                // number throws when the property is read.
                switch (TipoProdutoComposicaoValue)
                {
                    case null:
                        return null;
                    case 1:
                        return EnumTipoProdutoComposicao.Normal;
                    case 2:
                        return EnumTipoProdutoComposicao.Multisabores;
                    default:
                        throw new Exception("Tipo de produto não encontrado.");
                }
            }
        }
    }
}
