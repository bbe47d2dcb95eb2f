/*
 * Header of an incoming invoice: access key, series, number, issue and entry date-times, and the
 * supplier's name and CNPJ. It is sent inside
 * ClsTributoneClassificacaoFiscalNotaEntradaRequestContract. Newtonsoft serializes it under the
 * JsonProperty names.
 */
using System;

namespace JalneRo.Tributone.Api.DataContracts
{
    [Newtonsoft.Json.JsonObject]
    public class ClsTributoneNotaEntradaContract
    {
        [Newtonsoft.Json.JsonProperty("chaveAcesso")]
        public string ChaveAcesso { get; set; }

        /// <summary>
        /// Series and number are non-nullable ints, so they are always written and are 0 when
        /// absent on deserialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("serie")]
        public int Serie { get; set; }

        [Newtonsoft.Json.JsonProperty("numero")]
        public int Numero { get; set; }

        /// <summary>
        /// These DateTime values are passed through unchanged. Their Kind is whatever the caller
        /// supplied.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emissaoEm")]
        public DateTime EmissaoEm { get; set; }

        [Newtonsoft.Json.JsonProperty("entradaEm")]
        public DateTime EntradaEm { get; set; }

        [Newtonsoft.Json.JsonProperty("nomeFornecedor")]
        public string NomeFornecedor { get; set; }

        [Newtonsoft.Json.JsonProperty("cnpjFornecedor")]
        public string CnpjFornecedor { get; set; }

        public ClsTributoneNotaEntradaContract(string chaveAcesso, int serie, int numero, DateTime emissaoEm, DateTime entradaEm, string nomeFornecedor, string cnpjFornecedor)
        {
            ChaveAcesso = chaveAcesso;
            Serie = serie;
            Numero = numero;
            EmissaoEm = emissaoEm;
            EntradaEm = entradaEm;
            NomeFornecedor = nomeFornecedor;
            CnpjFornecedor = cnpjFornecedor;
        }
    }
}
