/*
 * Defines the three tax incidence regimes a SPED bookkeeping file can declare, each with a
 * Description text that starts with its own numeric value.
 */
using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    public enum EnumSpedIncidenciaTributaria
    {
        /// <summary>
        /// Values start at 1, so the enum's default value 0 matches no named member.
        /// </summary>
        [Description("1 - Escrituração de operações com incidência exclusivamente no regime não-cumulativo")]
        NaoCumulativo = 1,
        [Description("2 - Escrituração de operações com incidência exclusivamente no regime cumulativo")]
        Cumulativo = 2,
        [Description("3 - Escrituração de operações com incidência nos regimes não-cumulativo e cumulativo")]
        NaoCumulativoECumulativo = 3
    }
}
