/*
 * Cargo weight unit: kilograms as 1 or tonnes as 2.
 */
using System.ComponentModel;

namespace GarriLor.MDFe
{
    public enum EnumUnidadeCargaMDFe
    {
        [Description("KG")]
        KG = 1,
        [Description("TON")]
        TON = 2
    }
}
