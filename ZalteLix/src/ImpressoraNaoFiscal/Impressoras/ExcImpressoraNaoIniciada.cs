/*
 * Thrown when the printer cannot start. ClsImpressoraWindows.ValidarConfig passes "Impressora não
 * configurada.", which appears after "Problema ao iniciar impressora não fiscal: " and the base
 * prefix.
 */
namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ExcImpressoraNaoIniciada : ExcImpressoraNaoFiscal
    {
        public ExcImpressoraNaoIniciada()
            : base(@"Problema ao iniciar impressora não fiscal")
        {
        }

        public ExcImpressoraNaoIniciada(string pMensagem)
            : base(string.Format(@"Problema ao iniciar impressora não fiscal: {0}", pMensagem))
        {

        }
    }
}
