/*
 * Denying payment-option check: every option, whatever its term, needs a ClsDeny authorization.
 * The check is then repeated under the authorizer's profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento
{
    using JalneRo.Comercial.Negociacao;

    public class ClsValidarOpcaoPagamentoNoApply : ClsValidarOpcaoPagamento
    {
        public override void ValidarOpcaoPagamento(ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            var lDeny = new ClsDeny("Usuario sem permissão para vender a prazo.", this);

            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                u => u.GetPerfil().ValidarOpcaoPagamento(pOpcaoPagamento)));
        }
    }
}
