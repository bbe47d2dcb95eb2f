/*
 * Lists vehicle wheelset kinds with Portuguese display texts; values start at 1, so the enum's
 * default value 0 names no member.
 */
using System.ComponentModel;

namespace GarriLor.Cadastros.Veiculo
{
    public enum EnumTipoRodado
    {
        [Description("Truck")]
        Truck = 01,
        [Description("Toco")]
        Toco = 02,
        [Description("Cavalo Mecânico")]
        CavaloMecanico = 03,
        [Description("Van")]
        Van = 04,
        [Description("Utilitários")]
        Utilitarios = 05,
        [Description("Outros")]
        Outros = 06,
    }
}
