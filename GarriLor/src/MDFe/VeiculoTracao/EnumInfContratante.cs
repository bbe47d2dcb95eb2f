/*
 * Who the contracting party is: the issuer, another contractor, or a foreign party, numbered 1 to
 * 3.
 */
using System.ComponentModel;

namespace GarriLor.MDFe.VeiculoTracao
{
    public enum EnumInfContratante
    {
        [Description("Emitente")]
        Emitente = 1,
        [Description("Contratante")]
        Contratante = 2,
        [Description("Estrangeiro")]
        Estrangeiro = 3
    }
}
