/*
 * Denying variant for updating a client. It asks a ClsDeny for authorization and returns the
 * client produced by the authorizer's profile, or null if the callback never ran.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AtualizarCliente
{
    using JalneRo.Cadastros.Cliente;

    public class ClsAtualizarClienteNoApply : ClsAtualizarCliente
    {
        #region Métodos

        public override ClsClienteFull AtualizarCliente(ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            var lDeny = new ClsDeny("Usuário sem permissão" +
                " para atualizar cliente.", this);

            ClsClienteFull cliente = null;

            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
            u =>
            {
                cliente = u.GetPerfil().AtualizarCliente(pCliente, pObrigarEnderecoCompleto, pObrigarFone);
            }));

            return cliente;
        }
        #endregion
    }
}
