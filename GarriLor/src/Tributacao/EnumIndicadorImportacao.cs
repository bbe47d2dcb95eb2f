using System.ComponentModel;

namespace GarriLor.Tributacao
{
    /// <summary>
    /// Origin of an item for the import indicator (indImport).
    /// </summary>
    public enum EnumIndicadorImportacao
    {
        [Description("Nacional")]
        Nacional = 0,
        [Description("Importado")]
        Importado = 1,
    }
}
