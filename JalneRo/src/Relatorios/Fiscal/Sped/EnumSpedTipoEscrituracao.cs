using System.ComponentModel;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// TIPO_ESCRIT do registro 0000; o valor é o código do arquivo.
    /// </summary>
    public enum EnumSpedTipoEscrituracao
    {
        [Description("Original")]
        Original = 0,
        [Description("Retificadora")]
        Retificadora = 1
    }
}
