/*
 * Denying variant of the credit-limit change. It builds a text describing the change, attaches
 * that text and the client name to a ClsDeny, and re-runs the check under an authorizer's profile.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarLimiteCreditoCliente
{
    using JalneRo.Cadastros.Cliente;

    public class ClsAlterarLimiteCreditoClienteNoApply : ClsAlterarLimiteCreditoCliente
    {
        public override void AlterarLimiteCreditoCliente(decimal pLimiteCreditoAnterior, decimal pLimiteCreditoNovo, ClsClienteFull pCliente)
        {
            string l_Mensagem = "";
            // A previous limit of zero or less counts as a first assignment. For example, 100 to
            // 150 reads "Alterado de R$ 100.00 para R$ 150.00.", while 0 to 150 reads "Atribuido o
            // valor de R$ 150.00.", with the decimal separator taken from the current culture.
            if (pLimiteCreditoAnterior > 0)
            {
                l_Mensagem = "Alterado de R$ " + pLimiteCreditoAnterior.ToString("0.00") + " para R$ " + pLimiteCreditoNovo.ToString("0.00") + ".";
            }
            else
            {
                l_Mensagem = "Atribuido o valor de R$ " + pLimiteCreditoNovo.ToString("0.00") + ".";
            }

            var lDeny = new ClsDeny("Usuário sem permissão para alterar o limite de crédito.", this, l_Mensagem, "Cliente: " + pCliente.Nome);

            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                u => u.GetPerfil().AlterarLimiteCreditoCliente(pLimiteCreditoAnterior, pLimiteCreditoNovo, pCliente)
                ));
        }
    }
}
