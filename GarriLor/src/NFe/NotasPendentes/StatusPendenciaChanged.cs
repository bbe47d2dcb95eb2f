/*
 * Void callback type taking the ClsNFe it concerns.
 */
namespace GarriLor.NFe.NotasPendentes
{
    public delegate void StatusPendenciaChanged(ClsNFe pNFe);
}
