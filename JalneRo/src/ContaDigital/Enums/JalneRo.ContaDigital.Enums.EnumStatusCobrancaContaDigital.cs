/*
 * Lists the charge statuses of a digital account.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace JalneRo.ContaDigital.Enums
{    
    /// <summary>
    /// StringEnumConverter makes Json.NET read and write these as their EnumMember strings, so
    /// PreAutorizado appears as "pre_autorizado", and an unlisted status string does not map to
    /// Desconhecido automatically.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EnumStatusCobrancaContaDigital
    {
        [EnumMember(Value = ("pendente"))]         Pendente,
        [EnumMember(Value = ("pre_autorizado"))]   PreAutorizado,
        [EnumMember(Value = ("pago"))]             Pago,
        [EnumMember(Value = ("cancelado"))]        Cancelado,
        [EnumMember(Value = ("estornado"))]        Estornado,
        [EnumMember(Value = ("desconhecido"))]     Desconhecido,
        [EnumMember(Value = ("chargeback"))]       Chargeback
    }

}
