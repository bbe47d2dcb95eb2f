/*
 * Handler signature that receives a negotiation object as its only argument.
 */
namespace JalneRo.Comercial.Negociacao
{
    public delegate void EventNegociacao(ClsNegociacao pNegociacao);
}
