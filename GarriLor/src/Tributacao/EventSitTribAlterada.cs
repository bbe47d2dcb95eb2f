using GarriLor.Tributacao.SitTrib.Icms;

namespace GarriLor.Tributacao
{
    /// <summary>
    /// Raised by an ICMS group when its tax situation is replaced.
    /// </summary>
    public delegate void EventSitTribAlterada(ClsSitTribIcms pSitTribAnterior, ClsSitTribIcms pSitTribAtual);
}
