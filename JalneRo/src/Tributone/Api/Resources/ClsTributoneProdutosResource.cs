using JalneRo.Tributone.Api.DataContracts;
using RestSharp;
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.Resources
{
    /// <summary>
    /// Envio e exclusao, em lote, dos produtos acompanhados pelo Gestor Fiscal.
    /// </summary>
    public class ClsTributoneProdutosResource
    {
        private static readonly string ENDPOINT = $"/Produtos";

        public List<ClsTributoneProdutoLoteResponseContract> SalvarLote(List<ClsTributoneProdutoContract> produtos)
        {
            return ClsTributoneApiHttpClient.Request<List<ClsTributoneProdutoLoteResponseContract>>(Method.POST, $"{ENDPOINT}/Lote", produtos);
        }

        /// <summary>
        /// Os produtos sao indicados pelo codigo externo (prefixo mais o id local).
        /// </summary>
        public List<ClsTributoneProdutoLoteResponseContract> ExcluirLote(List<string> codigosExternos)
        {
            return ClsTributoneApiHttpClient.Request<List<ClsTributoneProdutoLoteResponseContract>>(Method.DELETE, $"{ENDPOINT}/Lote", codigosExternos);
        }
    }
}
