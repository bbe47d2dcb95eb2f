/*
 * Handler signature that receives the full negotiation object, named for its completion.
 */
namespace JalneRo.Comercial.Negociacao
{
    public delegate void NegociacaoFinalizada(ClsNegociacaoFull pNegociacao);
}
