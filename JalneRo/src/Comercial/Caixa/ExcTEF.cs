/*
 * Exceptions for the cash and TEF flow: one carries a fixed message about a cash movement not
 * matching the last fiscal coupon, and the other two carry a message supplied by the caller.
 */
using System;

namespace JalneRo.Comercial.Caixa
{
    public class ExcCaixaNaoReferenteAoUltimoCupom : Exception
    {
        public ExcCaixaNaoReferenteAoUltimoCupom()
            : base("Movimentação de caixa não é referente ao último cupom fiscal")
        {
            
        }
    }

    public class ExcCupomJaImpresso : Exception
    {
        public ExcCupomJaImpresso(String pMensagem)
            : base(pMensagem)
        {

        }
    }

    public class ExcTEFAprovado : Exception
    {
        public ExcTEFAprovado(String pMessage)
            : base(pMessage)
        {

        }
    }
}
