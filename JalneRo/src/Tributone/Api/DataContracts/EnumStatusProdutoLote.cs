/*
 * Status of each product in a batch result. The Newtonsoft StringEnumConverter writes and reads
 * these as their EnumMember strings, for example ProdutoNaoEncontrado as produto_nao_encontrado,
 * instead of as the numbers 0 to 2.
 */
using JalneRo.Tributone.Api.Enums;
using JalneRo.Tributone.Api.DataContracts;
using FenvoVex;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace JalneRo.Tributone.Api.DataContracts
{
    [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    public enum EnumStatusProdutoLote
    {
        [EnumMember(Value = "sucesso")]
        Sucesso,
        [EnumMember(Value = "falha")]
        Falha,
        [EnumMember(Value = "produto_nao_encontrado")]
        ProdutoNaoEncontrado
    }
}
