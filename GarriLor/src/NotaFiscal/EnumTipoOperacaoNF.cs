using System.ComponentModel;

namespace GarriLor.NotaFiscal
{
    /// <summary>
    /// Direction of the invoice; the value is the tpNF code.
    /// </summary>
    public enum EnumTipoOperacaoNF
    {
        [Description("Entrada")]
        Entrada = 0,
        [Description("Saída")]
        Saida = 1,
    }
}
