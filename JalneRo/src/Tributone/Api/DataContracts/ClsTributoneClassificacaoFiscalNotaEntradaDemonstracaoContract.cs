/*
 * Request body for a demonstration classification of an incoming invoice's products. It carries
 * the state (UF), tax regime, CPF or CNPJ, portal client id and the number of products in the
 * client's base, along with the product list. Newtonsoft serializes each property under its
 * JsonProperty name, and a deserialized instance is built through the constructor.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneClassificacaoFiscalNotaEntradaDemonstracaoContract
    {
        /// <summary>
        /// Stores the product list reference as given. Changes made to that list later show up in
        /// this object.
        /// </summary>
        public ClsTributoneClassificacaoFiscalNotaEntradaDemonstracaoContract(string uf, EnumTributoneRegimeTributario regimeTributario, string cpfCnpj, string idClientePortal, int quantidadeProdutosBaseCliente, List<ClsTributoneProdutoContract> produtos)
        {
            Uf = uf;
            RegimeTributario = regimeTributario;
            CpfCnpj = cpfCnpj;
            IdClientePortal = idClientePortal;
            QuantidadeProdutosBaseCliente = quantidadeProdutosBaseCliente;
            Produtos = produtos;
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
        /// This is a non-nullable int, so it is always serialized and is 0 when no count is
        /// supplied.
        /// </summary>
        [JsonProperty("quantidadeProdutosBaseCliente")]
        public int QuantidadeProdutosBaseCliente { get; set; }

        [JsonProperty("produtos")]
        public List<ClsTributoneProdutoContract> Produtos { get; set; }
    }
}
