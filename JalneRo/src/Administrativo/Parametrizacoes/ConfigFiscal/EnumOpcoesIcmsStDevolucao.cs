/*
 * Choices for ICMS ST on a return: its own field (1), added to other expenses (2), or not reported
 * (9).
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public enum EnumOpcoesIcmsStDevolucao
    {
        [Description("Destacar em campo próprio")]
        DestacarEmCampoProprio = 1,
        [Description("Somar em outras despesas")]
        SomarEmOutrasDespesas = 2,
        [Description("Não informar")]
        NaoInformar = 9
    }
}
