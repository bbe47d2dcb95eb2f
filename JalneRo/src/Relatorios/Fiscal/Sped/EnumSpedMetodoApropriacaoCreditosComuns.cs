/*
 * NaoSelecionado is -1 and no member is 0, so an unset field matches no member.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedMetodoApropriacaoCreditosComuns
    {
        [Description("(não selecionado)")]
        NaoSelecionado = -1,
        [Description("Método de Apropriação Direta")]
        ApropriacaoDireta = 1,
        [Description("Método de Rateio Proporcional (Receita Bruta)")]
        RateioProporcional = 2
    }
}
