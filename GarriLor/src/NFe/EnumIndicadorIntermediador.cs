using System.ComponentModel;

namespace GarriLor.NFe
{
    /// <summary>
    /// Whether a marketplace or other intermediary took part; the value is the indIntermed code.
    /// </summary>
    public enum EnumIndicadorIntermediador
    {
        [Description("Operação sem intermediador")]
        OperacaoSemIntermediador = 0,
        [Description("Operação em site ou plataforma de terceiros")]
        OperacaoComIntermediador = 1,
    }
}
