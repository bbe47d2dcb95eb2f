
/*
 * Restricted rule that prompts only when the value actually changes; an unchanged value is
 * allowed.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarJuroMultaDescRecebPag
{
    public class ClsAlterarJuroMultaDescRecebPagNoApply : ClsAlterarJuroMultaDescRecebPag
    {
        public override bool Alterar(decimal pValorAnterior, decimal pValorNovo, string pDescricaoValor)
        {
            // Example: 10.00 to 10.00 returns true at once, while 10.00 to 12.50 builds a message
            // from pDescricaoValor and asks for authorization.
            if (pValorAnterior != pValorNovo)
            {
                var l_deny = new ClsDeny("Usuário sem permissão para alterar o(a) " + pDescricaoValor + ".", this);
                // Stays false unless the callback sets it from the authorizer's profile.
                var alterar = false;
                l_deny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => { alterar = u.GetPerfil().AlterarJuroMultaDescRecebPag(pValorAnterior, pValorNovo, pDescricaoValor); })));
                return alterar;
            }
            else
                return true;
        }
    }
}
