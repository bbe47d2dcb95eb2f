/*
 * Request body that pairs an incoming invoice header with the products it contains. Both parts are
 * serialized through their own contracts.
 */
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.DataContracts
{
    [Newtonsoft.Json.JsonObject]
    public class ClsTributoneClassificacaoFiscalNotaEntradaRequestContract
    {
        [Newtonsoft.Json.JsonProperty("notaEntrada")]
        public ClsTributoneNotaEntradaContract NotaEntrada { get; set; }

        [Newtonsoft.Json.JsonProperty("produtos")]
        public List<ClsTributoneProdutoContract> Produtos { get; set; }

        /// <summary>
        /// Keeps both references exactly as passed. A null product list is serialized as null.
        /// </summary>
        public ClsTributoneClassificacaoFiscalNotaEntradaRequestContract(ClsTributoneNotaEntradaContract notaEntrada, List<ClsTributoneProdutoContract> produtos)
        {
            NotaEntrada = notaEntrada;
            Produtos = produtos;
        }
    }
}
