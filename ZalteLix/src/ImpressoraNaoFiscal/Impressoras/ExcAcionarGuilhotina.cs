/*
 * Thrown when the paper cutter fails. Through the base class the message becomes, for example,
 * "Erro Impressora Nao Fiscal. Problema ao acionar a guilhotina: x".
 */
namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ExcAcionarGuilhotina : ExcImpressoraNaoFiscal
    {
        public ExcAcionarGuilhotina()
            : base(string.Format(@"Problema ao acionar a guilhotina"))
        {
        }

        public ExcAcionarGuilhotina(string pMensagem)
            : base(string.Format(@"Problema ao acionar a guilhotina: {0}", pMensagem))
        {

        }
    }
}
