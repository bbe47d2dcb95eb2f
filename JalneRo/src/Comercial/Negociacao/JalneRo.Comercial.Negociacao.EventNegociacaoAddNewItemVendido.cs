/*
 * Handler signature that receives the sold item being added to a negotiation.
 */
namespace JalneRo.Comercial.Negociacao
{
    public delegate void EventNegociacaoAddNewItemVendido(ClsNegociacaoItemVendido pItemVendido);
}
