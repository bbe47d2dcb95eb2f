/*
 * Export document models; the implicit values 0 to 3 follow declaration order.
 */
namespace JalneRo.Relatorios.Fiscal.ExportarXML
{
    public enum EnumModeloDocumentoExportacao
    {
        NFe,
        NFCe,
        CFeSAT,
        CFeMFe
    }
}
