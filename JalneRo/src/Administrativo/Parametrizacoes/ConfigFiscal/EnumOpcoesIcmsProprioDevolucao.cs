/*
 * Choices for own ICMS on a return: its own field (1) or not reported (9).
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
    public enum EnumOpcoesIcmsProprioDevolucao
    {
        [Description("Destacar em campo próprio")]
        DestacarEmCampoProprio = 1,
        [Description("Não informar")]
        NaoInformar = 9
    }
}
