/*
 * Base for the rule on renewing a client's last-verification date. Implementations receive the
 * acting user and the client and return whether the change is allowed; the rule is tagged
 * FazerNovaVerificacaoCliente.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarDataUltimaVerificacaoCliente
{
    public abstract class ClsAlterarDataUltimaVerificacaoCliente : ClsComportamentoPerfil
    {
        public abstract bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, ClsClienteFull pCliente);
        
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil { get { return EnumComportamentoPerfilUsuario.FazerNovaVerificacaoCliente; } }        
        
    }
}
