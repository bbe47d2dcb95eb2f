using System.ComponentModel;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Who issued the document; the value is the IND_EMIT code of the SPED files.
    /// </summary>
    public enum EnumIndicadorEmitente
    {
        [Description("Emissão própria")]
        EmissaoPropria = 0,
        [Description("Terceiros")]
        Terceiros = 1,
    }
}
