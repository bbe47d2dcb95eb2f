/*
 * Abstract behavior for updating an existing client, keyed by AtualizarCliente. The two flags make
 * the full address and a phone mandatory, and the updated full client is returned.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.AtualizarCliente
{
    using JalneRo.Cadastros.Cliente;

    public abstract class ClsAtualizarCliente : ClsComportamentoPerfil
    {
        #region Métodos

        public abstract ClsClienteFull AtualizarCliente(ClsCliente pCliente, bool pObrigarEnderecoCompleto, bool pObrigarFone);
        #endregion

        #region Propriedades
        public override EnumComportamentoPerfilUsuario ComportamentoPerfil
        {
            get { return EnumComportamentoPerfilUsuario.AtualizarCliente; }
        }
        #endregion
    }
}
