/*
 * Lists how tax incidence is booked: only non-cumulative, only cumulative, or both. The values run
 * 1 to 3, so the default 0 names no member.
 */
using System.ComponentModel;

namespace GarriLor.DadosEmpresa
{
    public enum EnumIncidenciaTributaria
    {
        [Description("Escrituração de operações com incidência exclusivamente no regime não-cumulativo")]
        NaoCumulativo = 1,
        [Description("Escrituração de operações com incidência exclusivamente no regime cumulativo")]
        Cumulativo = 2,
        [Description("Escrituração de operações com incidência nos regimes não-cumulativo e cumulativo")]
        NaoCumulativoECumulativo = 3,
    }
}
