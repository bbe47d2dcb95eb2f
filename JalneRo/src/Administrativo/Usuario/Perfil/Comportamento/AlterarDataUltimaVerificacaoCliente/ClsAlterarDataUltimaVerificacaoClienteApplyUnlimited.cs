/*
 * Unrestricted rule: any user may renew any client's verification date. Both arguments are ignored
 * and the method returns true.
 */
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AlterarDataUltimaVerificacaoCliente
{
    public class ClsAlterarDataUltimaVerificacaoClienteApplyUnlimited : ClsAlterarDataUltimaVerificacaoCliente
    {
        public override bool PermiteAlterarDataUltimaVerificacaoCliente(ClsUsuarioFull pUsuario, ClsClienteFull pCliente)
        {
            return true;
        }
    }
}
