using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Where the operation ends; the value is the idDest code.
    /// </summary>
    public enum EnumDestinoOperacao
    {
        [Description("Operação interna")]
        Interna = 1,
        [Description("Operação interestadual")]
        Interestadual = 2,
        [Description("Operação com exterior")]
        Exterior = 3,
    }
}
