/*
 * Exception type that carries a message and an optional inner exception; it adds no members of its
 * own.
 */
namespace JalneRo.Comercial.Caixa
{
    public class ExcErroNFCeIgnorado : System.Exception
    {
        public ExcErroNFCeIgnorado(string pMensagem) : base(pMensagem)
        {
        }
        public ExcErroNFCeIgnorado(string pMensagem, System.Exception pInnerException) : base(pMensagem, pInnerException)
        {
        }
    }
}
