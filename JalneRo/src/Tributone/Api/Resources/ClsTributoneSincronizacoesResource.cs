/*
 * Wraps the synchronization endpoints. Polling returns how many synchronizations are pending, and
 * Produtos fetches them with their products. ProdutosProcessados sends a DELETE with the ids of
 * handled synchronizations, which are the IdSincronizacao values taken from Produtos.
 */
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Api.Enums;
using System;
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.Resources
{
    public class ClsTributoneSincronizacoesResource
    {
        private static readonly string ENDPOINT = $"/Sincronizacoes";

        public ClsTributonePollingResponseContract Polling()
        {
            return ClsTributoneApiHttpClient.Request<ClsTributonePollingResponseContract>(RestSharp.Method.GET, $"{ENDPOINT}/Polling");
        }

        public List<ClsTributoneSincronizacaoProdutoContract> Produtos()
        {
            return ClsTributoneApiHttpClient.Request<List<ClsTributoneSincronizacaoProdutoContract>>(RestSharp.Method.GET, $"{ENDPOINT}/Produtos");
        }

        /// <summary>
        /// The list of ids is sent as the request body. The deserialized response is discarded.
        /// </summary>
        public void ProdutosProcessados(List<Guid> idsSincronizacoes)
        {
            ClsTributoneApiHttpClient.Request<List<ClsTributoneSincronizacaoProdutoContract>>(RestSharp.Method.DELETE, $"{ENDPOINT}/Produtos/Processados", idsSincronizacoes);
        }
    }
}
