/*
 * General conditional-discount rule, cumulative (1) or not cumulative (2); the enum default of 0
 * matches no member.
 */
using System.ComponentModel;

namespace JalneRo.Cadastros.DescontoCondicional
{
    public enum EnumRegraAplicacaoDescontoCondicionalGeral
    {
        [Description("Cumulativo")]
        Cumulativo = 1,

        [Description("Não cumulativo")]
        NaoCumulativo = 2
    }
}
