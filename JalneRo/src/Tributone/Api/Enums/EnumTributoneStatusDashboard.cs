/*
 * Dashboard review states, each with a display label and a wire string. Values are implicit, so
 * Correto is 0 and is also what an unset field holds.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace JalneRo.Tributone.Api.Enums
{
    public enum EnumTributoneStatusDashboard
    {
        [Description("Correto")]
        [EnumMember(Value = "correto")]
        Correto,

        [Description("Em revisão")]
        [EnumMember(Value = "em_revisao")]
        EmRevisao,

        [Description("Pendente de aprovação")]
        [EnumMember(Value = "pendente_aprovacao")]
        PendenteAprovacao
    }
}
