/*
 * Request body for a demonstration classification of a single product. It has the same header
 * fields as the invoice demonstration contract: UF, tax regime, CPF or CNPJ, portal client id and
 * the client's product count. The only difference is that it holds one product instead of a list.
 * Newtonsoft serializes it under the JsonProperty names.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneClassificacaoFiscalProdutoDemonstracaoContract
    {
        public ClsTributoneClassificacaoFiscalProdutoDemonstracaoContract(string uf, EnumTributoneRegimeTributario regimeTributario, string cpfCnpj, string idClientePortal, int quantidadeProdutosBaseCliente, ClsTributoneProdutoContract produto)
        {
            Uf = uf;
            RegimeTributario = regimeTributario;
            CpfCnpj = cpfCnpj;
            IdClientePortal = idClientePortal;
            QuantidadeProdutosBaseCliente = quantidadeProdutosBaseCliente;
            Produto = produto;
        }

        [JsonProperty("uf")]
        public string Uf { get; set; }

        [JsonProperty("regimeTributario")]
        public EnumTributoneRegimeTributario RegimeTributario { get; set; }

        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }

        [JsonProperty("idClientePortal")]
        public string IdClientePortal { get; set; }

        /// <summary>
        /// This is a non-nullable int, so it is always written and is 0 when no count is supplied.
        /// </summary>
        [JsonProperty("quantidadeProdutosBaseCliente")]
        public int QuantidadeProdutosBaseCliente { get; set; }

        [JsonProperty("produto")]
        public ClsTributoneProdutoContract Produto { get; set; }
    }
}
