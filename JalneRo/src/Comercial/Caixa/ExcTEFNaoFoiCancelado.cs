/*
 * Exception type that always wraps an inner exception with a message.
 */
namespace JalneRo.Comercial.Caixa
{
    public class ExcTEFNaoFoiCancelado : System.Exception
    {
        public ExcTEFNaoFoiCancelado(string pMensagem, System.Exception pInnerException) : base(pMensagem, pInnerException)
        {
        }
    }
}
