/*
 * Sends four POST calls under "/ClassificacaoFiscal", one pair for entry notes and one for
 * products. Each pair has a demonstration variant that takes its own contract type but returns the
 * same response type as its regular call. Every method checks the token once, then passes the path
 * and contract to ClsTributoneApiHttpClient.Request.
 */
using JalneRo.Tributone.Api.DataContracts;
using RestSharp;
using System.Threading;

namespace JalneRo.Tributone.Api.Resources
{
    /// <summary>
    /// Classificacao fiscal de notas de entrada e de produtos (a demonstracao serve a quem ainda
    /// nao vinculou a empresa).
    /// </summary>
    public class ClsTributoneClassificacaoFiscalResource
    {
        /// <summary>
        /// Each path is this prefix plus a suffix, e.g.
        /// "/ClassificacaoFiscal/Produto/Demonstracao".
        /// </summary>
        private static readonly string ENDPOINT = $"/ClassificacaoFiscal";

        public ClsTributoneClassificacaoFiscalResponseContract NotaEntradaDemonstracao(ClsTributoneClassificacaoFiscalNotaEntradaDemonstracaoContract contract, CancellationToken cancellationToken = default)
        {
            // The token is checked only here and is not passed to Request, so a call already under
            // way runs to its end.
            cancellationToken.ThrowIfCancellationRequested();
            return ClsTributoneApiHttpClient.Request<ClsTributoneClassificacaoFiscalResponseContract>(Method.POST, $"{ENDPOINT}/NotaEntrada/Demonstracao", contract);
        }

        public ClsTributoneClassificacaoFiscalResponseContract NotaEntrada(ClsTributoneClassificacaoFiscalNotaEntradaRequestContract contract, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return ClsTributoneApiHttpClient.Request<ClsTributoneClassificacaoFiscalResponseContract>(Method.POST, $"{ENDPOINT}/NotaEntrada", contract);
        }

        public ClsTributoneClassificaoFiscalProdutoResponseContract ProdutoDemonstracao(ClsTributoneClassificacaoFiscalProdutoDemonstracaoContract contract, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return ClsTributoneApiHttpClient.Request<ClsTributoneClassificaoFiscalProdutoResponseContract>(Method.POST, $"{ENDPOINT}/Produto/Demonstracao", contract);
        }

        /// <summary>
        /// Takes the same contract type that ClsTributoneProdutosResource.SalvarLote sends in bulk,
        /// here for a single product.
        /// </summary>
        public ClsTributoneClassificaoFiscalProdutoResponseContract Produto(ClsTributoneProdutoContract contract, CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return ClsTributoneApiHttpClient.Request<ClsTributoneClassificaoFiscalProdutoResponseContract>(Method.POST, $"{ENDPOINT}/Produto", contract);
        }
    }
}
