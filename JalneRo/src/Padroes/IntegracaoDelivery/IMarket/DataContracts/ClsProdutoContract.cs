/*
 * Data contract for one product sent to the marketplace. Each public field's DataMember name is
 * its serialized name. The constructor fills every field and the id, and passes idLink to the
 * base. Subdepartments form a nested contract list, serialized under subDepartamentos, and each
 * entry holds only a subdepartment id.
 */
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts
{
    /// <summary>
    /// Produto enviado ao marketplace, com os subdepartamentos em que aparece.
    /// </summary>
    [DataContract(Name = "Produto")]
    public class ClsProdutoContract : ClsIMarketContractBase
    {
        /// <summary>
        /// The override carries its own DataMember, so on this contract the id is serialized as
        /// "id".
        /// </summary>
        [DataMember(Name = "id")]
        public override long IdIMarket { get; set; }

        [DataMember(Name = "nome")]
        public string Nome;

        [DataMember(Name = "descricao")]
        public string Descricao;

        [DataMember(Name = "desativado")]
        public bool Desativado;

        [DataMember(Name = "codigoBarras")]
        public string CodigoBarras;

        [DataMember(Name = "valor")]
        public decimal Valor;

        /// <summary>
        /// Each entry holds only an id, so the product's placement is sent as a list of
        /// subdepartment ids.
        /// </summary>
        [DataMember(Name = "subDepartamentos")]
        public List<SubDepartamentoListContract> SubDepartamentosList;

        [DataMember(Name = "caminhoImagem")]
        public string CaminhoImagem;

        [DataMember(Name = "pesado")]
        public bool Pesado;

        /// <summary>
        /// Stock and minimum stock are decimal, so fractional amounts are sent as they are.
        /// </summary>
        [DataMember(Name = "quantidadeEstoque")]
        public decimal QuantidadeEstoque;

        [DataMember(Name = "quantidadeMinimaEstoque")]
        public decimal QuantidadeMinimaEstoque;

        /// <summary>
        /// idLink is not kept in a field here; it goes only to the base constructor.
        /// </summary>
        public ClsProdutoContract(long idIMarket, string idLink, string nome, string descricao, bool desativado, string codigoBarras, decimal valor, List<SubDepartamentoListContract> subDepartamentosList, string caminhoImagem, bool pesado, decimal quantidadeEstoque, decimal quantidadeMinimaEstoque) : base(idLink)
        {
            IdIMarket = idIMarket;
            Nome = nome;
            Descricao = descricao;
            Desativado = desativado;
            CodigoBarras = codigoBarras;
            Valor = valor;
            SubDepartamentosList = subDepartamentosList;
            CaminhoImagem = caminhoImagem;
            Pesado = pesado;
            QuantidadeEstoque = quantidadeEstoque;
            QuantidadeMinimaEstoque = quantidadeMinimaEstoque;
        }

        /// <summary>
        /// Um subdepartamento do produto.
        /// </summary>
        [DataContract(Name = "SubDepartamento")]
        public class SubDepartamentoListContract
        {
            /// <summary>
            /// The entry's only serialized member.
            /// </summary>
            [DataMember(Name = "subDepartamentoId")]
            public long SubDepartamentoId;

            public SubDepartamentoListContract(long subDepartamentoId)
            {
                SubDepartamentoId = subDepartamentoId;
            }
        }
    }
}
