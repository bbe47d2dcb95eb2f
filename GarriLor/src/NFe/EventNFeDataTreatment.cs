/*
 * Void callback type that receives a ClsNFeFull to act on.
 */
namespace GarriLor.NFe
{
    public delegate void EventNFeDataTreatment(ClsNFeFull pNFe);
}
