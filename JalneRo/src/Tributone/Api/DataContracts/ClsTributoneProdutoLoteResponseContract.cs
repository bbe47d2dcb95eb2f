/*
 * Result for one product in a batch: its remote id, external code, a status enum and an error
 * text. With no explicit constructor, Newtonsoft uses the default one and fills the properties by
 * their JsonProperty names.
 */
using JalneRo.Tributone.Api.Enums;
using Newtonsoft.Json;
using System;

namespace JalneRo.Tributone.Api.DataContracts
{
    [JsonObject]
    public class ClsTributoneProdutoLoteResponseContract
    {
        [JsonProperty("idProduto")]
        public Guid? IdProduto { get; set; }

        [JsonProperty("codigoExterno")]
        public string CodigoExterno { get; set; }

        [JsonProperty("status")]
        public EnumStatusProdutoLote Status { get; set; }

        [JsonProperty("erro")]
        public string Erro { get; set; }

        public long CodigoExternoId
        {
            get
            {
                // The null-or-empty check comes first. A missing code therefore throws the generic
                // exception below instead of a NullReferenceException. Parsing follows the same
                // prefix rule as ClsTributoneProdutoContract.CodigoExternoId.
                if (!string.IsNullOrEmpty(CodigoExterno) && long.TryParse(CodigoExterno.Replace(ClsTributoneProdutoContract.PrefixCodigoExterno, ""), out long id))
                    return id;

                throw new Exception($"Código externo do produto está com identificador inválido.");
            }
        }
    }
}
