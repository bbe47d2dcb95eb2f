
/*
 * Two display modes for a negotiation: pre-sale or cash register.
 */
namespace JalneRo.Comercial.Negociacao.Display
{
    public enum TipoNegociacaoDisplay
    {        
        PreVenda, Caixa
    }
}
