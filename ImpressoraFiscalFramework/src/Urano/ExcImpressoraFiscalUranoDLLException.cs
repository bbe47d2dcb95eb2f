/*
 * Specific Urano driver errors, each passing a fixed numeric code and error name to
 * ExcImpressoraFiscalUranoDLL. Three of them supply fixed Portuguese text as the third argument,
 * while the out-of-sequence and protocol-timeout errors take that text from the caller.
 */
using System;

namespace ImpressoraFiscalFramework.Urano
{
    public class ExcImpressoraFiscalUranoDLLErroCMDAliquotaNaoCarregada : ExcImpressoraFiscalUranoDLL
    {
        public ExcImpressoraFiscalUranoDLLErroCMDAliquotaNaoCarregada() : base(8005,"ErroCMDAliquotaNaoCarregada", "Alíquota não carregada")
        {
        }
    }

    public class ExcImpressoraFiscalUranoErroCMDForaDeSequencia : ExcImpressoraFiscalUranoDLL
    {
        public ExcImpressoraFiscalUranoErroCMDForaDeSequencia(String pCircunstancia) : base(8000, "ErroCMDForaDeSequencia", pCircunstancia)
        {
        }
    }

    public class ExcImpressoraFiscalUranoDLLErroProtTimeout : ExcImpressoraFiscalUranoDLL
    {
        public ExcImpressoraFiscalUranoDLLErroProtTimeout(String pCircustancia) : base(11010, "ErroProtTimeout", pCircustancia)
        {
        }
    }

    public class ExcImpressoraFiscalUranoDLLErroSemCliche : ExcImpressoraFiscalUranoDLL
    {
        public ExcImpressoraFiscalUranoDLLErroSemCliche() : base(15015, "ErroSemCliche", "Sem dados do proprietário no ECF")
        {
        }
    }

    public class ExcImpressoraFiscalUranoErroDiaFechado : ExcImpressoraFiscalUranoDLL
    {
        public ExcImpressoraFiscalUranoErroDiaFechado() : base(15007, "ErroDiaFechado", "Erro ao executar comando com dia ja fechado")
        {
        }
    }
}
