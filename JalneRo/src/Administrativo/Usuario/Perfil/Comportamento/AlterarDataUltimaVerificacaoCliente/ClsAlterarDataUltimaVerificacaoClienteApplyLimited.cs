/*
 * Restricted check before a new client verification. A prompt is needed only when the client
 * config requires authentication for this change and the user lacks the per-user permission flag;
 * otherwise the unrestricted rule answers.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarDataUltimaVerificacaoCliente
{
    public class ClsAlterarDataUltimaVerificacaoClienteApplyLimited : ClsAlterarDataUltimaVerificacaoCliente
    {
        public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, ClsClienteFull pCliente)
        {
            if (ClsConfigCliente.GetInstancia().AutenticarAlteracaoUltimaVerificacao && !pUsuario.PermiteAlterarDataUltimaVerificacaoCliente)
            {
                // Passes the client's Display, labelled Cliente, to the prompt.
                var l_Deny = new ClsDeny("Usuário sem permissão para fazer uma nova verificação de cliente.", this, pCliente.Display, "Cliente");
                var permiteAlterarDataUltimaVerificacaoCliente = false;
                // The callback runs the check for the authorizing user u through u's own profile,
                // so that user's flag and profile decide. The result stays false unless the
                // callback sets it.
                l_Deny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado((u => { permiteAlterarDataUltimaVerificacaoCliente = u.GetPerfil().PermiteAlterarDataUltimaVerificacaoCliente(u, pCliente);  })));
                return permiteAlterarDataUltimaVerificacaoCliente;
            }
            else
            {
                // Example: with authentication off, or with a user who has the flag, the result is
                // true from the unrestricted rule.
                return new ClsAlterarDataUltimaVerificacaoClienteApplyUnlimited().PermiteAlterarDataUltimaVerificacaoCliente(pUsuario, pCliente);
            }
        }
    }
}
