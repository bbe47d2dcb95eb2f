/*
 * Handler signature that receives the full cash register object as its only argument.
 */
namespace JalneRo.Comercial.Caixa
{
    public delegate void EventCaixaTEFAprovado(ClsCaixaFull pCaixa);
}
