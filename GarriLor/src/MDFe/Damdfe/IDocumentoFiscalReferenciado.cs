/*
 * Referenced fiscal document: a display label for its type and its access key.
 */
namespace GarriLor.MDFe.Damdfe
{
    public interface IDocumentoFiscalReferenciado
    {
        string TipoDocumentoDisplay { get; }
        string ChaveAcesso { get; }
    }
}
