/*
 * Settles the discount percentage a profile may apply to an item. ApplyUnlimited accepts any
 * non-negative percentage as given. ApplyLimited lets requests up to the item's own maximum
 * through and sends larger ones to ClsDeny, where the supplied user's profile computes the
 * discount instead. NoApply sends every request to ClsDeny.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.NegociarValor
{
    public abstract class ClsNegociarValor : ClsComportamentoPerfil
    {
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.NegociarValor; }
        }

        public abstract decimal AplicarDesconto(INegociarValorItem pItem, decimal pDescontoPercentual);
    }

    public class ClsNegociarValorApplyUnlimited : ClsNegociarValor
    {
        public override decimal AplicarDesconto(INegociarValorItem item, decimal pDescontoPercentual)
        {
            if (pDescontoPercentual >= 0) return pDescontoPercentual;
            throw new System.Exception("Desconto inválido");
        }
    }

    public class ClsNegociarValorApplyLimited : ClsNegociarValor
    {
        public override decimal AplicarDesconto(INegociarValorItem item, decimal pDescontoPercentual)
        {
            // A request not above the item's current discount is returned as is, with no rounding
            // or limit check.
            if (pDescontoPercentual > item.DescontoPercentual)
            {
                if (pDescontoPercentual >= 0)
                {
                    // Both values are rounded to four places with banker's rounding before
                    // comparing, so 12.34565 becomes 12.3456, and a negative maximum counts as 0.
                    pDescontoPercentual = decimal.Round(pDescontoPercentual, 4, System.MidpointRounding.ToEven);
                    decimal descontoMaximoPercentual = System.Math.Max(decimal.Round(item.DescontoMaximoPercentual, 4, System.MidpointRounding.ToEven), 0);

                    if (pDescontoPercentual > descontoMaximoPercentual)
                    {
                        // Dividing by 100 lets the P format, which multiplies by 100, show a
                        // maximum of 10 as ten percent beside the requested value.
                        ClsDeny negociarComportamento = new ClsDeny("Usuário não tem permissão para aplicar este desconto", this, "Desconto permitido: " + (descontoMaximoPercentual / 100).ToString("P") + "\n" +
                                                                                                                                                                        "Desconto: " + (pDescontoPercentual / 100).ToString("P"), "Desconto - " + item.Descricao);
                        decimal desconto = 0;
                        // The supplied user's profile recomputes from the rounded request. If the
                        // callback does not run, the discount is 0.
                        negociarComportamento.AutorizarComportamento(u => desconto = u.GetPerfil().AplicarDesconto(item, pDescontoPercentual));
                        return desconto;
                    }
                    else
                    {
                        // Example: current 5, maximum 10, request 8 returns 8 without
                        // authorization, while request 12 asks for it.
                        return pDescontoPercentual;
                    }
                }
                else
                {
                    throw new System.Exception("Desconto inválido.");
                }
            }
            else
            {
                return pDescontoPercentual;
            }
        }
    }

    public class ClsNegociarValorNoApply : ClsNegociarValor
    {
        public override decimal AplicarDesconto(INegociarValorItem item, decimal pDescontoPercentual)
        {
            // Every request, however small, needs authorization. The item description and
            // percentage go in the detail text, and the result is 0 when the callback does not
            // run.
            ClsDeny negociarComportamento = new ClsDeny("Usuário não tem permissão para aplicar este desconto", this, string.Format("{0} / Desconto: {1}", item.Descricao, (pDescontoPercentual / 100).ToString("P")), "Desconto");
            decimal desconto = 0;
            negociarComportamento.AutorizarComportamento(u => desconto = u.GetPerfil().AplicarDesconto(item, pDescontoPercentual));
            return desconto;
        }
    }
}
