/*
 * Thrown when opening the cash drawer fails. Through the base class its message reads, for
 * example, "Erro Impressora Nao Fiscal. Problema ao abrir gaveta de dinheiro: x".
 */
namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ExcAbrirGaveta : ExcImpressoraNaoFiscal
    {
        public ExcAbrirGaveta()
            : base(string.Format(@"Problema ao abrir gaveta de dinheiro"))
        {
        }

        public ExcAbrirGaveta(string pMensagem)
            : base(string.Format(@"Problema ao abrir gaveta de dinheiro: {0}", pMensagem))
        {

        }
    }
}
