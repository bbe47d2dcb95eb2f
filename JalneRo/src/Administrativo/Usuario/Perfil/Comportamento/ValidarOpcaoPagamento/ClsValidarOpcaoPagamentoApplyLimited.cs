/*
 * Limited payment-option check. When the financial settings set a term limit in months, a final
 * term longer than that many days needs an authorizer; otherwise the option passes.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento
{
    using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
    using JalneRo.Comercial.Negociacao;
    using System;

    public class ClsValidarOpcaoPagamentoApplyLimited : ClsValidarOpcaoPagamento
    {
        public override void ValidarOpcaoPagamento(ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            if(ClsConfigFinanceiro.GetInstancia().TemLimitePrazo)
            {
                var l_LimitePrazoMeses = ClsConfigFinanceiro.GetInstancia().LimitePrazo;
                // Months are turned into days by measuring from now to the same point that many
                // months ahead. The count therefore varies with month lengths; for example, 1
                // month comes to about 28 to 31 days.
                TimeSpan l_DataUsuario = DateTime.Now.AddMonths(l_LimitePrazoMeses) - DateTime.Now;
                var l_LimiteDias = l_DataUsuario.Days; //AddMonths pode considerar alguns meses com menos dias
                // The comparison is strict, so a term equal to the limit passes. A null option
                // yields false through the null-conditional operator, so it passes too.
                if(pOpcaoPagamento?.PrazoFinal > l_LimiteDias)
                {
                    var lDeny = new ClsDeny("Limite de prazo superior ao permitido", this);

                    lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                        u => u.GetPerfil().ValidarOpcaoPagamento(pOpcaoPagamento)
                    ));
                }
            }
        }
    }
}
