/*
 * Unlimited payment-option check: the empty override accepts every option, whatever its term.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.ValidarOpcaoPagamento
{
    using JalneRo.Comercial.Negociacao;

    public class ClsValidarOpcaoPagamentoApplyUnlimited : ClsValidarOpcaoPagamento
    {
        public override void ValidarOpcaoPagamento(ClsNegociacaoOpcaoPagamento pOpcaoPagamento)
        {
            //Não faz nada.
        }
    }
}
