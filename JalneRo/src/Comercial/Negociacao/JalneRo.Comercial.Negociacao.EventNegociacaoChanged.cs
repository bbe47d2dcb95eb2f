/*
 * Parameterless handler signature, so listeners must read the negotiation state themselves.
 */
namespace JalneRo.Comercial.Negociacao
{
    public delegate void EventNegociacaoChanged();
}
