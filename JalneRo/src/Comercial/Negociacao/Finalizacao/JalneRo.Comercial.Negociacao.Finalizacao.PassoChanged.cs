/*
 * Handler signature that receives the previous step first, then the new one.
 */
namespace JalneRo.Comercial.Negociacao.Finalizacao
{
    public delegate void PassoChanged(PassosFinalizacao pPassoOld, PassosFinalizacao pPassoNew);
}
