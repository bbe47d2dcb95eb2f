/*
 * Handler signature named for a refused discount, passing the current discount value.
 */
namespace JalneRo.Comercial.Negociacao
{
    public delegate void EventDescontoNegado(decimal pDescontoAtual);
}
