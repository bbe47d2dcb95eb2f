/*
 * Pairs a synchronization id with the product it concerns. This is the element type returned by
 * ClsTributoneSincronizacoesResource.Produtos.
 */
using Newtonsoft.Json;
using System;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneSincronizacaoProdutoContract
    {
        /// <summary>
        /// This is a non-nullable Guid, so it is Guid.Empty when absent. Its value is what
        /// ProdutosProcessados sends back.
        /// </summary>
        [JsonProperty("idSincronizacao")]
        public Guid IdSincronizacao { get; set; }

        [JsonProperty("produto")]
        public ClsTributoneProdutoContract Produto { get; set; }
    
        public ClsTributoneSincronizacaoProdutoContract(Guid idSincronizacao, ClsTributoneProdutoContract produto)
        {
            IdSincronizacao = idSincronizacao;
            Produto = produto;
        }
    }
}
