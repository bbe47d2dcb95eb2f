/*
 * Signals an exceeded print time limit. The optional detail follows a colon, and the base class
 * adds its own prefix before it.
 */
namespace ZalteLix.ImpressoraNaoFiscal.Impressoras
{
    public class ExcTempoExcedido : ExcImpressoraNaoFiscal
    {
        public ExcTempoExcedido() : base(@"Tempo limite de impressão excedido")
        {
        }

        public ExcTempoExcedido(string pMensagem) : base(string.Format(@"Tempo limite de impressão excedido: {0}", pMensagem))
        {
        }
    }
}
