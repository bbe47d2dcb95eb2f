using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// State registration status of the recipient; the value is the indIEDest code.
    /// </summary>
    public enum EnumIndicadorInscEstadual
    {
        [Description("Contribuinte ICMS")]
        Contribuinte = 1,
        [Description("Contribuinte isento de inscrição")]
        Isento = 2,
        [Description("Não contribuinte")]
        NaoContribuinte = 9,
    }
}
