/*
 * Each member's underlying int is its character code, e.g. Tributado = 'T' = 84, so casting to
 * char gives the letter.
 */
using System.ComponentModel;

namespace ImpressoraFiscalFramework
{
    public enum EnumTributacao
    {
        [Description("Tributado pelo ICMS")]
        Tributado = 'T',
        [Description("Substituição Tributária")]
        SubstituicaoTributaria = 'F',
        [Description("Isenção")]
        Isencao = 'I',
        [Description("Não Incidência")]
        NaoIncidencia = 'N'
    }
}
