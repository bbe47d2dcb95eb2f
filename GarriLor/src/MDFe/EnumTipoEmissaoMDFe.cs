/*
 * Emission mode, normal or contingency, numbered from 1 with no zero member.
 */
using System.ComponentModel;

namespace GarriLor.MDFe
{
    public enum EnumTipoEmissaoMDFe
    {
        [Description("Normal")]
        Normal = 1,
        [Description("Contingência")]
        Contingencia = 2
    }
}
