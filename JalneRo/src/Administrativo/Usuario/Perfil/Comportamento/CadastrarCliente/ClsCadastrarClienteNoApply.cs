/*
 * Denying variant for registering a client. The callback runs the registration under the
 * authorizing user's profile, and its result is returned; the value stays null if the callback
 * never ran.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.CadastrarCliente
{
    using JalneRo.Cadastros.Cliente;
 
    public class ClsCadastrarClienteNoApply : ClsCadastrarCliente
    {
        #region Métodos

        public override ClsClienteFull CadastrarCliente (bool pObrigarEnderecoCompleto, bool pObrigarFone)
        {
            var lDeny = new ClsDeny("Usuário sem permissão para cadastrar cliente.", this);

            ClsClienteFull cliente = null;

            lDeny.AutorizarComportamento(new EventDenyUsuarioAutorizadorInformado(
                u =>
                {
                    cliente = u.GetPerfil().CadastrarCliente(pObrigarEnderecoCompleto, pObrigarFone);
                }));

            return cliente;
        }
        #endregion
    }
}
