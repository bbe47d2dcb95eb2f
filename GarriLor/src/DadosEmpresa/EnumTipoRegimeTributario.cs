/*
 * Two-way tax regime class used to tag EnumRegimeTributario members.
 */
using System.ComponentModel;

namespace GarriLor.DadosEmpresa
{
    public enum EnumTipoRegimeTributario
    {
        [Description("Simples")]
        SIMPLES = 0,
        [Description("Normal")]
        NORMAL = 1
    }
}
