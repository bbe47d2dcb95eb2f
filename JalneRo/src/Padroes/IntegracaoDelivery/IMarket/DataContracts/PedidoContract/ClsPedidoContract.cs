/*
 * Models an order read from the marketplace. The root contract holds the status, the change and
 * freight amounts, the customer, the optional address and the item list, and each item nests its
 * product's description and unit value. The member names follow the JSON keys through the
 * DataMember names, and no member computes anything. The constructor takes only the marketplace id
 * and passes null as the link key.
 */
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.ContractBase;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts.PedidoContract
{
    /// <summary>
    /// Pedido lido do marketplace pelo id (GET); so e importado com Status "SEPARADO".
    /// </summary>
    [DataContract(Name = "Pedido")]
    public class ClsPedidoContract : ClsIMarketContractBase
    {
        [DataMember(Name = "id")]
        public override long IdIMarket { get; set; }

        [DataMember(Name = "status")]
        public string Status;

        /// <summary>
        /// Nullable, so a missing or null key in the response leaves null rather than 0.
        /// </summary>
        [DataMember(Name = "valorParaTroco")]
        public decimal? ValorParaTroco;

        [DataMember(Name = "valorTotalFrete")]
        public decimal? ValorTotalFrete;

        [DataMember(Name = "cliente")]
        public ClsPedidoClienteContract Cliente;

        /// <summary>
        /// Nulo quando o pedido e retirado no local.
        /// </summary>
        [DataMember(Name = "endereco")]
        public ClsPedidoEnderecoContract Endereco;

        [DataMember(Name = "itensPedidos")]
        public List<ClsPedidoItemContract> ItensPedidos;

        /// <summary>
        /// Passes null to the base constructor, so IdLink stays null on orders built here.
        /// </summary>
        public ClsPedidoContract(long idIMarket) : base(null)
        {
            IdIMarket = idIMarket;
        }
    }

    [DataContract(Name = "Cliente")]
    public class ClsPedidoClienteContract
    {
        [DataMember(Name = "nome")]
        public string Nome;
    }

    [DataContract(Name = "Endereco")]
    public class ClsPedidoEnderecoContract
    {
        [DataMember(Name = "enderecoCompleto")]
        public string EnderecoCompleto;
    }

    /// <summary>
    /// Item do pedido; PesoConferido, quando houver, e o peso apurado na separacao.
    /// </summary>
    [DataContract(Name = "ItemPedido")]
    public class ClsPedidoItemContract
    {
        [DataMember(Name = "produtoId")]
        public long ProdutoId;

        [DataMember(Name = "quantidade")]
        public decimal? Quantidade;

        /// <summary>
        /// Nullable; null means no checked weight came for the item.
        /// </summary>
        [DataMember(Name = "pesoConferido")]
        public decimal? PesoConferido;

        [DataMember(Name = "produto")]
        public ClsPedidoItemProdutoContract Produto;
    }

    [DataContract(Name = "Produto")]
    public class ClsPedidoItemProdutoContract
    {
        [DataMember(Name = "descricao")]
        public string Descricao;

        /// <summary>
        /// Non-nullable, so a missing key leaves 0.
        /// </summary>
        [DataMember(Name = "valor")]
        public decimal Valor;
    }
}
