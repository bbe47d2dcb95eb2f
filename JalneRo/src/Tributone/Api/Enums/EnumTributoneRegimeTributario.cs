/*
 * Tax regimes, each with two labels: a Description for display and an EnumMember string for the
 * wire. No converter attribute sits on this type, so whether those strings are used depends on the
 * serializer settings where it is serialized. The explicit values 0 to 4 fix the integers.
 */
using FenvoVex;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace JalneRo.Tributone.Api.Enums
{
    public enum EnumTributoneRegimeTributario
    {
        [Description("Simples Nacional")]
        [EnumMember(Value = "simples_nacional")]
        SimplesNacional = 0,

        [Description("Lucro Presumido")]
        [EnumMember(Value = "lucro_presumido")]
        LucroPresumido = 1,

        [Description("Lucro Real")]
        [EnumMember(Value = "lucro_real")]
        LucroReal = 2,

        [Description("Simples Nacional - Excesso de sublimite da receita bruta")]
        [EnumMember(Value = "simples_nacional_excesso_sublimite")]
        SimplesNacionalExcessoSublimite = 3,

        [Description("Simples Nacional - Microempreendedor Individual - MEI")]
        [EnumMember(Value = "simples_nacional_mei")]
        SimplesNacionalMEI = 4,
    }
}
