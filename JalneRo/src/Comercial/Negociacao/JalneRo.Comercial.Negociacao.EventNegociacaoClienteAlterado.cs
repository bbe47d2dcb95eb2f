/*
 * Handler signature passing the negotiation client through the INegociacaoCliente interface.
 */
namespace JalneRo.Comercial.Negociacao
{
    public delegate void EventNegociacaoClienteAlterado(INegociacaoCliente pCliente);
}
