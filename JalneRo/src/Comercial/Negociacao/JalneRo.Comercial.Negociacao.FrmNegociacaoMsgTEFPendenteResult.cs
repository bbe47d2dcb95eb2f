/*
 * Two results of the pending TEF message dialog: Ok or Sair.
 */
namespace JalneRo.Comercial.Negociacao
{
    public enum EnumFrmNegociacaoMsgTEFPendenteResult
    {
        Ok, 
        Sair
    }
}
